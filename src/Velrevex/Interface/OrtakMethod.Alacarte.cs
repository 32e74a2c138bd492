using System.Collections.Generic;
using System.Linq;
using Npgsql;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Interface
{
    // à la carte: rooms, guests, the restaurant tree and the fee of a paid reservation
    public static partial class OrtakMethod
    {
        public enum UcretliAlacarteIsleTip
        {
            Ekleme = 1,
            Guncelleme = 2
        }

        /// <summary>The phantom (CRM) rooms not deleted, of the user's hotels when the user is limited to some.</summary>
        public static List<CrmOda> CrmHayaliOdalar()
        {
            var refler = Kullanici.KulYetkiliRefler;
            return Data.ReadRam<CrmOda>(x => !x.Silinmis && (refler == null || x.OnbReferansId == null || refler.Contains(x.OnbReferansId.Value)));
        }

        /// <summary>The hotels (front-office references) not deleted that the user may work with: all when the user is not limited.</summary>
        public static List<OnbReferans> CrmHayaliOdalarOnburoReferans()
        {
            var refler = Kullanici.KulYetkiliRefler;
            return Data.ReadRam<OnbReferans>(x => !x.Silinmis && (refler == null || refler.Contains(x.Id)));
        }

        /// <summary>The room of a front-office stay (its current row); an empty room when the stay has none.</summary>
        public static Oda OdaBilgisiRezIdIle(int rezId) =>
            Data.ReadSrv<Geceleme>(x => !x.Silinmis && x.RezId == rezId && x.Oda != null)
                .OrderByDescending(x => x.Gun == GenelStaticler.NullDay).Select(x => x.Oda).FirstOrDefault() ?? new Oda();

        /// <summary>The guests of a front-office stay, each once.</summary>
        public static List<Musteri> RezeBagliMusteriler(int rezId) =>
            Data.ReadSrv<GecelemeMusteri>(x => !x.Silinmis && x.Musteri != null && x.Geceleme != null && !x.Geceleme.Silinmis && x.Geceleme.RezId == rezId)
                .Select(x => x.Musteri).GroupBy(x => x.Id).Select(x => x.First()).OrderBy(x => x.Adsoyad).ToList();

        /// <summary>Every node of the restaurant / section / table tree, fresh from the database or from the cache.</summary>
        public static List<RestoranBolumMasaTanim> TumRestoranBolumMasaTanim(bool sunucudan) =>
            sunucudan ? Data.ReadSrv<RestoranBolumMasaTanim>() : Data.ReadRam<RestoranBolumMasaTanim>();

        /// <summary>
        /// The fee of a paid reservation as it stands (saved or not): the front-office department and prices linked to
        /// its table, else its section, else its restaurant (AlacarteDepBaglanti with a department); the fee is the restaurant price plus
        /// each price per person (adult, child, free, baby). Fails when no table is chosen or nothing is linked.
        /// </summary>
        public static ServiceOperationResult<AlacarteDepBaglantiView> AlacarteDepBaglantiHesapla(Rezervasyon rezervasyon)
        {
            if (rezervasyon == null || rezervasyon.RestoranBolumMasaTanimId == 0)
                return ServiceOperationResult<AlacarteDepBaglantiView>.Basarisiz(new[] { "Ücretli rezervasyon için önce masa seçin." });
            var baglantilar = Data.ReadRam<AlacarteDepBaglanti>(x => !x.Silinmis && !x.Pasif && x.DepkodId != null);
            var zincir = new AlacarteDurum().Zincir(rezervasyon.RestoranBolumMasaTanimId).ToList();
            var baglanti = zincir.Select(d => baglantilar.FirstOrDefault(b => b.RestoranBolumMasaTanimId == d.Id)).FirstOrDefault(b => b != null);
            var restoran = zincir.LastOrDefault()?.Adi;
            if (baglanti == null)
                return ServiceOperationResult<AlacarteDepBaglantiView>.Basarisiz(new[] { $"{restoran} için a la carte departman bağlantısı (ön büro departmanı ve ücret) tanımlı değil." });
            return ServiceOperationResult<AlacarteDepBaglantiView>.Basarili(new AlacarteDepBaglantiView
            {
                Id = rezervasyon.Id,
                RezervasyonId = rezervasyon.Id,
                RestoranBolumMasaTanimId = baglanti.RestoranBolumMasaTanimId,
                DepkodId = baglanti.DepkodId,
                DovizId = baglanti.DovizId,
                Tutar = (baglanti.RestaurantTutar ?? 0) + rezervasyon.RezervasyonPax * (baglanti.PaxTutar ?? 0)
                        + rezervasyon.RezervasyonChild * (baglanti.ChiTutar ?? 0) + rezervasyon.RezervasyonFree * (baglanti.FreTutar ?? 0)
                        + rezervasyon.RezervasyonBeb * (baglanti.BebTutar ?? 0)
            });
        }

        /// <summary>
        /// After a paid reservation is saved (added or changed): its fee line as the database gives it
        /// (view alacartedepbaglantiview, which the front office reads to charge the stay), with a line saying the fee.
        /// Fails when the saved reservation has no fee line.
        /// </summary>
        public static ServiceOperationResult<AlacarteDepBaglantiView> UcretliAlacarteIslemleri(int rezervasyonId, UcretliAlacarteIsleTip tip)
        {
            var satir = AlacarteDurum.Satirlar<AlacarteDepBaglantiView>(
                "select * from alacartedepbaglantiview where rezervasyonid = @id", new NpgsqlParameter("id", rezervasyonId)).FirstOrDefault();
            if (satir == null)
                return ServiceOperationResult<AlacarteDepBaglantiView>.Basarisiz(new[] { "Rezervasyonun ücreti bulunamadı: rezervasyon ücretli değil ya da restoranın departman bağlantısı yok." });
            var departman = Data.ReadRam<Depkod>(satir.DepkodId)?.Adi;
            return ServiceOperationResult<AlacarteDepBaglantiView>.Basarili(satir,
                $"A la carte ücreti {(tip == UcretliAlacarteIsleTip.Ekleme ? "eklendi" : "güncellendi")}: {satir.Tutar:N2} ({departman}).");
        }
    }
}
