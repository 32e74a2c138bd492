using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>A party's size by age: Rezervasyon.RezervasyonKapasiteVer.</summary>
    public class RezervasyonKapasite
    {
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Beb { get; set; }
        public int Free { get; set; }
    }

    // The logic of the à la carte reservation that the screens call. The restaurant tree is restaurant → section
    // ("saat", the sitting) → table; capacity counts adults and children only.
    public partial class Rezervasyon
    {
        /// <summary>The value the forecast gives every cell of a closed (passive) restaurant; the screen paints it red.</summary>
        const int KapaliRestoran = -9999;

        #region Restoran ve doluluk

        /// <summary>
        /// Every table with its restaurant and section and the people booked on it that day. With
        /// <paramref name="sadeceAktifRestoranlar"/> passive restaurants, sections and tables are left out; otherwise they
        /// are listed and a passive restaurant or section shows as closed.
        /// </summary>
        public static List<ViewRestoranDoluluk> RestoranDoldur(DateTime tarih, bool sadeceAktifRestoranlar)
        {
            var durum = AlacarteDurum.Gun(tarih);
            var liste = new List<ViewRestoranDoluluk>();
            foreach (var masa in durum.Agac.Values.Where(x => x.RestoranBolumMasa == RestoranBolumMasa.Masa))
            {
                var bolum = durum.Ust(masa.UstKirilimId, RestoranBolumMasa.Bolum);
                var restoran = durum.Ust(masa.UstKirilimId, RestoranBolumMasa.Restoran);
                if (bolum == null || restoran == null) continue;
                var kapali = restoran.Pasif || bolum.Pasif;
                if (sadeceAktifRestoranlar && (kapali || masa.Pasif)) continue;
                var dolu = durum.Dolu(masa.Id, tarih);
                liste.Add(new ViewRestoranDoluluk
                {
                    Id = masa.Id,
                    RestoranId = restoran.Id,
                    RestorantGrupId = restoran.Id,
                    RestoranAdi = restoran.Adi,
                    BolumId = bolum.Id,
                    BolumAdi = bolum.Adi,
                    MasaId = masa.Id,
                    MasaAdi = masa.Adi,
                    MasaKonumu = masa.MasaKonum,
                    MasaKapasitesi = masa.MasaKapasitesi,
                    ToplamRez = dolu.Sayi,
                    MasaFark = (masa.MasaKapasitesi ?? 0) - dolu.Sayi,
                    MasaPax = dolu.Pax,
                    MasaChild = dolu.Child,
                    MasaBeb = dolu.Beb,
                    MasaFree = dolu.Free,
                    RestoranDurumu = kapali ? CrmRestoranDurum.Kapali : CrmRestoranDurum.Acik
                });
            }
            return liste.OrderBy(x => x.RestoranAdi).ThenBy(x => x.BolumAdi).ThenBy(x => x.MasaAdi).ToList();
        }

        /// <summary>The reservations (not deleted) of that day.</summary>
        public static List<Rezervasyon> TarihtekiRezervasyonlar(DateTime tarih)
        {
            DateTime bas = tarih.Date, son = tarih.Date.AddDays(1);
            return Interface.Data.ReadSrv<Rezervasyon>(x => !x.Silinmis && x.RezervasyonTarih >= bas && x.RezervasyonTarih < son);
        }

        /// <summary>The restaurant a table (or section) belongs to; null when there is none.</summary>
        public static RestoranBolumMasaTanim RestoranBilgisi(int masaId) =>
            new AlacarteDurum().Ust(masaId, RestoranBolumMasa.Restoran);

        /// <summary>
        /// Whether <paramref name="kisiSayisi"/> more people on that day take the section, or its restaurant, over its
        /// capacity. A node without capacity is never over it. The people already saved are counted as booked.
        /// </summary>
        public static RestoranEksiKapasiteView RestoranEksiKapasiteKontrolBolumId(int kisiSayisi, int? bolumId, DateTime tarih)
        {
            var durum = AlacarteDurum.Gun(tarih);
            bool Eksi(RestoranBolumMasaTanim d)
            {
                if (d == null) return false;
                var kapasite = durum.Kapasite(d);
                return kapasite > 0 && durum.Dolu(d.Id, tarih).Sayi + kisiSayisi > kapasite;
            }
            return new RestoranEksiKapasiteView
            {
                Id = bolumId ?? 0,
                BolumEkside = Eksi(durum.Dugum(bolumId)),
                RestoranEkside = Eksi(durum.Ust(bolumId, RestoranBolumMasa.Restoran))
            };
        }

        /// <summary>The chosen table's restaurant and section, and the people booked in that section on the reservation's day.</summary>
        public ViewRestoranToplamDetay RestoranToplamDetayBilgisi()
        {
            if (RestoranBolumMasaTanimId == 0) return new ViewRestoranToplamDetay();
            var durum = AlacarteDurum.Gun(RezervasyonTarih);
            var bolum = durum.Ust(RestoranBolumMasaTanimId, RestoranBolumMasa.Bolum);
            var dolu = bolum == null ? new AlacarteKisi() : durum.Dolu(bolum.Id, RezervasyonTarih);
            return new ViewRestoranToplamDetay
            {
                Id = RestoranBolumMasaTanimId,
                RestoranAdi = durum.Ust(RestoranBolumMasaTanimId, RestoranBolumMasa.Restoran)?.Adi,
                SaatAdi = bolum?.Adi,
                Pax = dolu.Pax,
                Child = dolu.Child,
                Bebek = dolu.Beb,
                Free = dolu.Free
            };
        }

        /// <summary>"Restaurant - section - table" of the chosen table.</summary>
        public SeciliRestoranSaatMasaView SeciliRestoranSaatMasaVer() => new SeciliRestoranSaatMasaView
        {
            Id = RestoranBolumMasaTanimId,
            RestoranSaatMasaBilgisi = string.Join(" - ", new AlacarteDurum().Zincir(RestoranBolumMasaTanimId).Reverse().Select(x => x.Adi))
        };

        /// <summary>
        /// Each restaurant's capacity, people booked and room left per day, from the front-office date for as many days
        /// ahead as a reservation may be made (LastRezDay, 7 when unset). A passive restaurant gives -9999 (closed).
        /// </summary>
        public List<RezervasyonForecastView> RezForecastVer()
        {
            var bas = OnburoParams.OnburoTarihi.Date;
            if (!int.TryParse(CrmParam.GetParam(CrmParamTip.LastRezDay), out var gunSayisi) || gunSayisi <= 0) gunSayisi = 7;
            var durum = new AlacarteDurum(bas, bas.AddDays(gunSayisi));
            var liste = new List<RezervasyonForecastView>();
            foreach (var restoran in durum.Agac.Values.Where(x => x.RestoranBolumMasa == RestoranBolumMasa.Restoran).OrderBy(x => x.Adi))
            {
                var kapasite = durum.Kapasite(restoran);
                for (var tarih = bas; tarih < bas.AddDays(gunSayisi); tarih = tarih.AddDays(1))
                {
                    var dolu = durum.Dolu(restoran.Id, tarih).Sayi;
                    liste.Add(new RezervasyonForecastView
                    {
                        Id = liste.Count + 1,
                        Tarih = tarih,
                        RestoranAdi = restoran.Adi,
                        RestoranKapasite = restoran.Pasif ? KapaliRestoran : kapasite,
                        RestoranDoluluk = restoran.Pasif ? KapaliRestoran : dolu,
                        KalanKapasite = restoran.Pasif ? KapaliRestoran : kapasite - dolu
                    });
                }
            }
            return liste;
        }

        #endregion

        #region Misafir ve konaklama

        /// <summary>
        /// The party's size from the ticked guests' ages (rows marked deleted left out): under 2 a baby, under 12 a
        /// child, otherwise (or with no birth date) an adult.
        /// </summary>
        public static RezervasyonKapasite RezervasyonKapasiteVer(List<RezervasyonMusteri> misafirler)
        {
            var idler = misafirler.Where(x => !x.Silinmis).Select(x => x.MusteriId).Distinct().ToList();
            var sonuc = new RezervasyonKapasite();
            if (idler.Count == 0) return sonuc;
            foreach (var musteri in Interface.Data.ReadSrv<Musteri>(x => idler.Contains(x.Id)))
            {
                var yas = musteri.yas;
                if (yas < 2) sonuc.Beb++;
                else if (yas < 12) sonuc.Child++;
                else sonuc.Pax++;
            }
            return sonuc;
        }

        /// <summary>
        /// The front-office stay's state: in house → CheckIn, checked out → CheckOut, deleted or missing → IptalRez,
        /// anything else (not arrived) → Acik.
        /// </summary>
        public TipRezStatus CheckInOutStatus(int rezId)
        {
            var rez = Interface.Data.ReadSrv<Rez>(x => x.Id == rezId).FirstOrDefault();
            if (rez == null || rez.Silinmis) return TipRezStatus.IptalRez;
            if (rez.Status == RezDurum.Girildi) return TipRezStatus.CheckIn;
            if (rez.Status == RezDurum.SecilenFisKaydedildi) return TipRezStatus.CheckOut;
            return TipRezStatus.Acik;
        }

        /// <summary>The guest's row in the stay (its current row, Gun = NullDay, first) with the guest and the stay's counts.</summary>
        public GecelemeMusteri MusteriDetayi(int rezId, int musteriId) =>
            Interface.Data.ReadSrv<GecelemeMusteri>(x => !x.Silinmis && x.MusteriId == musteriId && x.Musteri != null
                                                         && x.Geceleme != null && !x.Geceleme.Silinmis && x.Geceleme.RezId == rezId)
                .OrderByDescending(x => x.Geceleme.Gun == GenelStaticler.NullDay).FirstOrDefault();

        /// <summary>The rooms with a stay in house, and the room of this reservation's own stay.</summary>
        public List<Oda> OdaDoldur()
        {
            var rezId = RezId;
            return Interface.Data.ReadSrv<Geceleme>(g => !g.Silinmis && g.Gun == GenelStaticler.NullDay && g.Oda != null && g.Rez != null
                                                         && !g.Rez.Silinmis && (g.Rez.Status == RezDurum.Girildi || g.RezId == rezId))
                .Select(g => g.Oda).Where(o => !o.Silinmis).GroupBy(o => o.Id).Select(x => x.First()).ToList();
        }

        /// <summary>
        /// The guests of the room's stay in house, each with its stay row (Geceleme, and its Rez) and guest. With
        /// <paramref name="rezId"/> the guests of that stay instead, whatever its state.
        /// </summary>
        public List<GecelemeMusteri> OdadaKalancheckInliMusteriler(int odaId, int? rezId = null) =>
            Interface.Data.ReadSrv<GecelemeMusteri>(x => !x.Silinmis && x.Musteri != null && x.Geceleme != null && !x.Geceleme.Silinmis
                                                         && x.Geceleme.Gun == GenelStaticler.NullDay && x.Geceleme.Rez != null
                                                         && (rezId.HasValue
                                                             ? x.Geceleme.RezId == rezId.Value
                                                             : x.Geceleme.OdaId == odaId && !x.Geceleme.Rez.Silinmis && x.Geceleme.Rez.Status == RezDurum.Girildi));

        public void RezervasyonKisiSifirla()
        {
            RezervasyonPax = 0;
            RezervasyonChild = 0;
            RezervasyonBeb = 0;
            RezervasyonFree = 0;
        }

        /// <summary>Tells when a guest of the reservation (or, with none chosen yet, of its stay) has a birthday on the reservation's day.</summary>
        public void DogumGunuKontrol()
        {
            if (RezervasyonTarih == default(DateTime)) return;
            var idler = MisafirIdleri(this).ToList();
            var musteriler = idler.Count > 0 ? Interface.Data.ReadSrv<Musteri>(x => idler.Contains(x.Id))
                : RezId > 0 ? OrtakMethod.RezeBagliMusteriler(RezId.Value) : new List<Musteri>();
            var dogumGunu = musteriler.Where(m => m.DogumTarihi?.Month == RezervasyonTarih.Month && m.DogumTarihi?.Day == RezervasyonTarih.Day).ToList();
            if (dogumGunu.Count > 0)
                GenelStaticler.UserMessages.MesajVer(RezervasyonTarih.ToShortDateString() + " tarihinde doğum günü olan misafir:\n"
                    + string.Join("\n", dogumGunu.Select(m => m.Adsoyad + " (" + m.DogumTarihi.Value.ToShortDateString() + ")")),
                    AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information, "Doğum Günü");
        }

        /// <summary>The deletion reasons that can be chosen.</summary>
        public List<CrmRezSilSeb> SilinmeSebepleri() => Interface.Data.ReadRam<CrmRezSilSeb>(x => !x.Silinmis && !x.Pasif);

        #endregion

        #region Ücretsiz kullanım hakkı

        // A guest of a stay has one free à la carte per started week (7 nights) of the stay. A reservation uses a right
        // unless it is paid (Ucretli), on a phantom room, or in a restaurant marked HakSayisiHesaplanmaz.

        /// <summary>The guests of a reservation: its guest rows not marked deleted, and its main guest.</summary>
        static IEnumerable<int> MisafirIdleri(Rezervasyon r) =>
            r.RezervasyonMusteriler.Where(x => !x.Silinmis).Select(x => x.MusteriId)
                .Concat(r.MusteriId > 0 ? new[] { r.MusteriId.Value } : new int[0]).Distinct();

        static bool HakDuser(Rezervasyon r, AlacarteDurum durum) =>
            !r.Ucretli && !r.CrmOdaId.HasValue
            && !(durum.Ust(r.RestoranBolumMasaTanimId, RestoranBolumMasa.Restoran)?.HakSayisiHesaplanmaz ?? false);

        static List<Rezervasyon> KonaklamaRezervasyonlari(int? rezId) =>
            rezId > 0 ? Interface.Data.ReadSrv<Rezervasyon>(x => !x.Silinmis && x.RezId == rezId) : new List<Rezervasyon>();

        static int HakSayisi(int? rezId)
        {
            var rez = Interface.Data.ReadSrv<Rez>(x => x.Id == rezId).FirstOrDefault();
            if (rez == null) return 0;
            var gece = Math.Max(1, (rez.CoutTarih.Date - rez.CinTarih.Date).Days);
            return (gece + 6) / 7;
        }

        /// <summary>The free rights a guest of the reservation's stay has (the booking screen shows it).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int _HakSayisi => HakSayisi(RezId);

        /// <summary>True when every guest of this reservation still has a free right left in the stay (or the reservation uses none).</summary>
        public bool CheckGuestUsingRights()
        {
            var durum = new AlacarteDurum();
            if (!(RezId > 0) || !HakDuser(this, durum)) return true;
            var hak = HakSayisi(RezId);
            var kullanilan = KonaklamaRezervasyonlari(RezId).Where(r => r.Id != Id && HakDuser(r, durum)).ToList();
            return MisafirIdleri(this).All(m => kullanilan.Count(r => MisafirIdleri(r).Contains(m)) < hak);
        }

        /// <summary>The stay's à la carte reservations, one row per guest.</summary>
        public List<ViewHakKullananDetay> HakKullanimListesi()
        {
            var durum = new AlacarteDurum();
            return KonaklamaRezervasyonlari(RezId).SelectMany(r => MisafirIdleri(r).Select(m => new ViewHakKullananDetay
            {
                MisafirAd = r.RezervasyonMusteriler.FirstOrDefault(x => x.MusteriId == m)?.Musteri?.Adsoyad
                            ?? (r.MusteriId == m ? r.Musteri?.Adsoyad : null)
                            ?? (r.RezervasyonAd + " " + r.RezervasyonSoyad).Trim(),
                RestoranAdi = durum.Ust(r.RestoranBolumMasaTanimId, RestoranBolumMasa.Restoran)?.Adi,
                Saat = durum.Ust(r.RestoranBolumMasaTanimId, RestoranBolumMasa.Bolum)?.Adi,
                MasaAdi = durum.Dugum(r.RestoranBolumMasaTanimId)?.Adi,
                RezervasyonTarihi = r.RezervasyonTarih,
                HakDusmez = !HakDuser(r, durum)
            })).OrderBy(x => x.RezervasyonTarihi).ThenBy(x => x.MisafirAd).ToList();
        }

        /// <summary>How many free rights the guest has used in the stay (saved reservations).</summary>
        public int KullanilanHakSayisi(int rezId, int musteriId, int masaId)
        {
            var durum = new AlacarteDurum();
            return KonaklamaRezervasyonlari(rezId).Count(r => HakDuser(r, durum) && MisafirIdleri(r).Contains(musteriId));
        }

        #endregion

        #region Yazdırma

        /// <summary>
        /// Prints the day's reservation list of a restaurant. Printing is a stand-in: the list goes as text to a new
        /// file under Path.GetTempPath()/velrevex-print/, whose path is returned.
        /// </summary>
        public string RezervasyonYazdir(List<RezervasyonRaporView> data)
        {
            var ilk = data.FirstOrDefault();
            var klasor = Path.Combine(Path.GetTempPath(), "velrevex-print");
            Directory.CreateDirectory(klasor);
            var ad = new string(((ilk?.RestoranAdi ?? "restoran").Trim()).Select(c => Path.GetInvalidFileNameChars().Contains(c) || char.IsWhiteSpace(c) ? '-' : c).ToArray());
            var dosya = Path.Combine(klasor, $"alacarte-rezervasyon-{ad}-{ilk?.RezervasyonTarih ?? DateTime.Today:yyyyMMdd}-{DateTime.Now:HHmmssfff}.txt");
            File.WriteAllText(dosya, RaporMetni(data), new UTF8Encoding(false));
            return dosya;
        }

        /// <summary>The day's reservation list as text: one line per reservation and the totals.</summary>
        internal static string RaporMetni(List<RezervasyonRaporView> data)
        {
            string H(string s, int n) { s = s ?? ""; return (s.Length > n ? s.Substring(0, n) : s).PadRight(n); }
            var ilk = data.FirstOrDefault();
            var sb = new StringBuilder();
            sb.AppendLine($"{ilk?.RestoranAdi} - {ilk?.RezervasyonTarih:dd.MM.yyyy dddd} - A la Carte Rezervasyon Listesi");
            sb.AppendLine();
            sb.AppendLine($"{H("Saat", 14)} {H("Masa", 10)} {H("Oda", 8)} {H("Misafir", 30)} {"Pax",4} {"Chd",4} {"Beb",4} {"Fre",4}  Açıklama");
            sb.AppendLine(new string('-', 110));
            foreach (var r in data.OrderBy(x => x.SaatAdi).ThenBy(x => x.MasaAdi).ThenBy(x => x.OdaAdi))
                sb.AppendLine($"{H(r.SaatAdi, 14)} {H(r.MasaAdi, 10)} {H(r.OdaAdi, 8)} {H((r.RezervasyonAd + " " + r.RezervasyonSoyad).Trim(), 30)} {r.Pax,4} {r.Child,4} {r.Beb,4} {r.Free,4}  {r.Aciklama}");
            sb.AppendLine(new string('-', 110));
            sb.AppendLine($"{H($"Toplam {data.Count} rezervasyon", 65)} {data.Sum(x => x.Pax),4} {data.Sum(x => x.Child),4} {data.Sum(x => x.Beb),4} {data.Sum(x => x.Free),4}");
            return sb.ToString();
        }

        #endregion
    }
}
