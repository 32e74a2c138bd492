/*
 * Keys for CrmParam rows. CrmParam.GetParam finds the first non-deleted row of a given type and
 * returns its string Deger, or null when no such row exists.
 */
namespace Velrevex.Data.Model.Ortak
{
    public enum CrmParamTip
    {
        /// <summary>
        /// Values run from 1 to 28 with no gaps; 0 is not a member, so a Tip left at its default
        /// matches none of them.
        /// </summary>
        AnketVarsayilanDil = 1,
        AryaGroup = 2,
        CheckInFisCikti = 3,
        CrmAlacarteAnketTema = 4,
        CrmAlacarteHakTanimSekli = 5,
        CrmAlacarteKapasiteKontrol = 6,
        CrmAlacarteOdalariGetir = 7,
        CrmAlacarteRezTipindeUyariVer = 8,
        CrmAlacarteUcretli = 9,
        CrmHayaliOdaRezcupdateyapilamaz = 10,
        DHREKTAKILEREC = 11,
        FirmaKullanicilariFiltrelinsinMi = 12,
        HayaliOdaHakDus = 13,
        KullaniciReferansModulu = 14,
        LastRezDay = 15,
        MailOperGonder = 16,
        MisafirRezervasyonMasaKaydetTumMisafir = 17,
        MisafirTercihleri_AnketAlerjenTemaId = 18,
        MisafirleBilgiAcikOrKapa = 19,
        OnburoMgb_UserOnlyOwnReferans = 20,
        RezervasyonKapasiteFormula = 21,
        SinirliYetki = 22,
        TalepSubedenGorulsun = 23,
        UcretliRezervasyon = 24,
        UcretliRezervasyonDefaultIsaretli = 25,
        sinirliDataErisimi = 26,
        CRM_FORM_NO_SISTEMDEN_VER = 27,
        CRM_MISAFIRE_ICIN_ANKET_BIR_KEZ_ALINIR = 28
    }
}
