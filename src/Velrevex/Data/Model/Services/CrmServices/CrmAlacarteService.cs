using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Npgsql;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>À la carte: the daily reservation list of a restaurant (print, e-mail) and the kiosk's free places.</summary>
    public class CrmAlacarteService
    {
        /// <param name="context">the screen's context; the service reads through Interface.Data and keeps none.</param>
        public CrmAlacarteService(DbContext context) { }

        /// <summary>The restaurant's reservations (not deleted) of that day, from the view rezervasyonraporview.</summary>
        public List<RezervasyonRaporView> RestaurantGunlukRezervasyonRaporuOlustur(int restoranId, DateTime tarih) =>
            AlacarteDurum.Satirlar<RezervasyonRaporView>(
                @"select * from rezervasyonraporview
                  where silinmis = false and restoranid = @restoran and rezervasyontarih >= @bas and rezervasyontarih < @son
                  order by saatadi, masaadi, odaadi",
                new NpgsqlParameter("restoran", restoranId), new NpgsqlParameter("bas", tarih.Date), new NpgsqlParameter("son", tarih.Date.AddDays(1)));

        /// <summary>
        /// E-mails the day's list to the restaurant's address (RestoranBolumMasaTanim.Eposta). True when sent; when the
        /// restaurant has no address or the send fails the user is told and it is false.
        /// </summary>
        public bool AlacarteRezMailGonder(List<RezervasyonRaporView> data, DateTime tarih, string restoranAdi)
        {
            var restoranId = data.FirstOrDefault()?.RestoranId;
            var kime = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == restoranId).FirstOrDefault()?.Eposta?.Replace(';', ',').Trim(' ', ',');
            if (string.IsNullOrEmpty(kime))
            {
                GenelStaticler.UserMessages.MesajVer($"{restoranAdi} restoranının e-posta adresi tanımlı değil.", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Warning);
                return false;
            }
            try
            {
                Eposta.Gonder(kime, $"{restoranAdi} - {tarih:dd.MM.yyyy} A la Carte Rezervasyon Listesi", Rezervasyon.RaporMetni(data));
                return true;
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer($"E-posta gönderilemedi ({kime}): {ex.Message}", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Error);
                return false;
            }
        }

        // The kiosk's steps: restaurants, then a restaurant's sections (sittings), then a section's tables that still
        // have room for the party (model.Pax) on the day (model.Tarih). Passive nodes are never offered.

        /// <summary>The active restaurants (of that hotel when one is given) with a section and a table that have room for the party.</summary>
        public ServiceOperationResult<List<RestoranBolumMasaTanim>> RestoranVer(ViewRestoranGetir model, MasaKonumTipi tip, int? onbReferansId)
        {
            var durum = AlacarteDurum.Gun(model.Tarih);
            return Sonuc(durum.Agac.Values.Where(x => x.RestoranBolumMasa == RestoranBolumMasa.Restoran
                                                     && (onbReferansId == null || x.OnbReferansId == onbReferansId)
                                                     && Yer(durum, x, model)).OrderBy(x => x.Adi));
        }

        /// <summary>The active sections of the restaurant (model.Id) with a table that has room for the party.</summary>
        public ServiceOperationResult<List<RestoranBolumMasaTanim>> GetBolum(ViewRestoranGetir model, MasaKonumTipi tip)
        {
            var durum = AlacarteDurum.Gun(model.Tarih);
            return Sonuc(durum.Altlar(model.Id).Where(x => x.RestoranBolumMasa == RestoranBolumMasa.Bolum && Yer(durum, x, model)).OrderBy(x => x.Adi));
        }

        /// <summary>The active tables of the section (model.Id) with room for the party.</summary>
        public ServiceOperationResult<List<RestoranBolumMasaTanim>> GetMasalar(ViewRestoranGetir model, MasaKonumTipi tip)
        {
            var durum = AlacarteDurum.Gun(model.Tarih);
            return Sonuc(durum.Altlar(model.Id).Where(x => x.RestoranBolumMasa == RestoranBolumMasa.Masa && Yer(durum, x, model)).OrderBy(x => x.Adi));
        }

        /// <summary>The node is active and has room for the party, and so has one of its tables (a table: itself).</summary>
        static bool Yer(AlacarteDurum durum, RestoranBolumMasaTanim d, ViewRestoranGetir model, int derinlik = 0) =>
            !d.Pasif && durum.Kalan(d, model.Tarih) >= model.Pax
            && (d.RestoranBolumMasa == RestoranBolumMasa.Masa || derinlik < 10 && durum.Altlar(d.Id).Any(x => Yer(durum, x, model, derinlik + 1)));

        static ServiceOperationResult<List<RestoranBolumMasaTanim>> Sonuc(IEnumerable<RestoranBolumMasaTanim> liste) =>
            ServiceOperationResult<List<RestoranBolumMasaTanim>>.Basarili(liste.ToList());
    }
}
