using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// The fault / request (operasyon) work of OperasyonEkleForm on the context the form edits in: stamping the
    /// read, planning, completion and cancel moments, checking and preparing a save, the guest in the room, and
    /// the room's out-of-service state.
    /// </summary>
    public class CrmOperasyonService
    {
        readonly IAsyaDBContext context;

        public CrmOperasyonService(IAsyaDBContext context)
        {
            this.context = context ?? new VelrevexContext();
        }

        /// <summary>The context the operation is edited and saved in.</summary>
        public IAsyaDBContext GetContext => context;

        /// <summary>The operation as it is stored now (fresh from the database), null for a new one.</summary>
        public Operasyon GetRawOperation(int id) =>
            id <= 0 ? null : Interface.Data.ReadSrv<Operasyon>(x => x.Id == id).FirstOrDefault();

        /// <summary>Marks the operation read now, unless it already is.</summary>
        public void MarkAsRead(Operasyon operasyon)
        {
            var t = Tarih(operasyon);
            if (t.Okundu) return;
            var simdi = Simdi();
            t.Okundu = true;
            t.OkunmaTarihi = simdi.Date;
            t.OkunmaZamani = simdi.TimeOfDay;
        }

        /// <summary>
        /// Marks the operation planned, unless it already is: due at the moment it was read (now when it is not
        /// read) plus the job type's duration (IstipiTum.Sure, minutes).
        /// </summary>
        public void SetPlaningDateTime(Operasyon operasyon)
        {
            var t = Tarih(operasyon);
            if (t.Planlandi) return;
            var baslangic = t.Okundu && t.OkunmaTarihi != null
                ? t.OkunmaTarihi.Value.Date + (t.OkunmaZamani ?? TimeSpan.Zero)
                : Simdi();
            var istipi = operasyon.IstipiTum ?? Interface.Data.ReadRam<IstipiTum>(operasyon.IstipiTumId);
            if (double.TryParse(istipi?.Sure, out var dakika) && dakika > 0)
                baslangic = baslangic.AddMinutes(dakika);
            t.Planlandi = true;
            t.PlanlamaTarihi = baslangic.Date;
            t.PlanlamaZamani = baslangic.TimeOfDay;
        }

        /// <summary>A new operation with no reporting person gets the signed-in user's name.</summary>
        public void SetBildirenPersonel(Operasyon operasyon)
        {
            if (operasyon.Id != 0) return;
            var ek2 = operasyon.OperasyonEk2 ?? (operasyon.OperasyonEk2 = new OperasyonEk2());
            if (!string.IsNullOrWhiteSpace(ek2.BildirenPersonel)) return;
            var kullanici = Interface.Data.ReadRam<Kullanici>(OnburoParams.KullaniciId) ?? OnburoParams.LoginUser;
            if (kullanici == null) return;
            var musteri = kullanici.Musteri ?? Interface.Data.ReadRam<Musteri>(kullanici.MusteriId);
            ek2.BildirenPersonel = new[] { musteri?.Adsoyad, kullanici.Adi, kullanici.Kodu }.FirstOrDefault(s => !string.IsNullOrWhiteSpace(s));
        }

        /// <summary>
        /// Checks the operation and prepares it for SaveChanges on <see cref="GetContext"/>. <paramref name="acilistaki"/>
        /// is the stored operation as it was when the form opened: when the stored one has been saved by someone
        /// else since, the save is refused; against it the completed and cancelled flags that the user turned on or
        /// off are stamped or cleared. A new operation gets its number, its recording moment, its user and its
        /// hotel (the location's reference), and joins the context.
        /// </summary>
        public ServiceOperationResult<Operasyon> CommitOperasyon(Operasyon operasyon, Operasyon acilistaki)
        {
            var hatalar = new List<string>();
            var t = Tarih(operasyon);
            if (operasyon.OperasyonEk == null) operasyon.OperasyonEk = new OperasyonEk();
            if (operasyon.OperasyonEk2 == null) operasyon.OperasyonEk2 = new OperasyonEk2();

            if (operasyon.BolumYerId == null) hatalar.Add("Bölüm / yer seçilmedi.");
            if (operasyon.IstipiTumId == null) hatalar.Add("İş tipi seçilmedi.");
            if (t.Tamamlandi && t.Iptal) hatalar.Add("Bir iş hem tamamlanmış hem iptal edilmiş olamaz.");
            if (operasyon.Id > 0)
            {
                var kayitli = GetRawOperation(operasyon.Id);
                if (kayitli == null)
                    hatalar.Add("Kayıt veritabanında bulunamadı.");
                else if (acilistaki != null && kayitli.GuncellemeTarihi != acilistaki.GuncellemeTarihi)
                    hatalar.Add("Kayıt, ekran açıldıktan sonra başka bir kullanıcı tarafından değiştirildi. Ekranı kapatıp yeniden açınız.");
            }
            if (hatalar.Count > 0) return ServiceOperationResult<Operasyon>.Basarisiz(hatalar);

            var simdi = Simdi();
            if (operasyon.Id == 0)
            {
                if (operasyon.No == null) operasyon.No = SiradakiNo();
                if (t.ilkTarih == null) t.ilkTarih = OnburoParams.OnburoTarihi.Date;
                if (t.IlkZaman == null) t.IlkZaman = simdi.TimeOfDay;
                if (operasyon.KullaniciId == null) operasyon.KullaniciId = OnburoParams.KullaniciId;
                if (operasyon.SirketId == null) operasyon.SirketId = OnburoParams.Sid;
                if (operasyon.OnbReferansId == null)
                    operasyon.OnbReferansId = Interface.Data.ReadRam<BolumYer>(operasyon.BolumYerId)?.OnbReferansId
                        ?? Interface.Data.ReadRam<IstipiTum>(operasyon.IstipiTumId)?.OnbReferansId;
                context.Set<Operasyon>().Add(operasyon);
            }

            var eski = acilistaki?.OperasyonTarih;
            if (t.Tamamlandi && eski?.Tamamlandi != true)
            {
                // A completed job has been read and planned too (the list's status needs all three).
                MarkAsRead(operasyon);
                if (!t.Planlandi)
                {
                    t.Planlandi = true;
                    t.PlanlamaTarihi = simdi.Date;
                    t.PlanlamaZamani = simdi.TimeOfDay;
                }
                t.TamamlamaTarihi = simdi.Date;
                t.TamamlamaZamani = simdi.TimeOfDay;
            }
            else if (!t.Tamamlandi && eski?.Tamamlandi == true)
            {
                t.TamamlamaTarihi = null;
                t.TamamlamaZamani = null;
            }
            if (t.Iptal && eski?.Iptal != true)
            {
                t.IptalTarihi = simdi.Date;
                t.IptalZamani = simdi.TimeOfDay;
            }
            else if (!t.Iptal && eski?.Iptal == true)
            {
                t.IptalTarihi = null;
                t.IptalZamani = null;
            }

            // to the microsecond (as stored): two saves within one second still differ
            operasyon.GuncellemeTarihi = DateTime.Now;
            operasyon.IzciId = OnburoParams.KullaniciId;
            return ServiceOperationResult<Operasyon>.Basarili(operasyon);
        }

        /// <summary>The guest staying on the reservation: its current stay row, first guest and reservation.</summary>
        public ServiceOperationResult<CrmGuestDetails> GetGuestDetailsByRezId(int rezId)
        {
            var ctx = new VelrevexContext();
            var geceleme = ctx.Set<Geceleme>().Where(x => !x.Silinmis && x.RezId == rezId)
                .OrderByDescending(x => x.Gun == GenelStaticler.NullDay).ThenByDescending(x => x.Gun).FirstOrDefault();
            var rez = geceleme?.Rez ?? ctx.Set<Rez>().FirstOrDefault(x => x.Id == rezId);
            return ServiceOperationResult<CrmGuestDetails>.Basarili(Detay(ctx, geceleme, rez));
        }

        /// <summary>The in-house guest of the room of that name (empty details when nobody stays there).</summary>
        public ServiceOperationResult<CrmGuestDetails> GetGuestDetailsByRoomName(string odaAdi)
        {
            var ad = (odaAdi ?? "").Trim();
            var ctx = new VelrevexContext();
            var geceleme = ctx.Set<Geceleme>()
                .Where(x => !x.Silinmis && x.Gun == GenelStaticler.NullDay && x.Oda != null && (x.Oda.Adi ?? "").Trim() == ad
                            && x.Rez != null && x.Rez.Status == RezStatusEnum.Inhouse)
                .OrderByDescending(x => x.Rez.CinTarih).FirstOrDefault();
            return ServiceOperationResult<CrmGuestDetails>.Basarili(Detay(ctx, geceleme, geceleme?.Rez));
        }

        static CrmGuestDetails Detay(VelrevexContext ctx, Geceleme geceleme, Rez rez) => new CrmGuestDetails
        {
            Geceleme = geceleme,
            Rez = rez,
            GecelemeMusteri = geceleme == null ? null
                : ctx.Set<GecelemeMusteri>().Where(x => !x.Silinmis && x.GecelemeId == geceleme.Id).OrderBy(x => x.Id).FirstOrDefault(),
        };

        /// <summary>
        /// After a save: the room the operation's location names is out of service while an open (not completed,
        /// not cancelled, not deleted) operation whose job type takes the room out (IstipiTum.OdayiArizayaAl) is on it,
        /// and back in service when none is left. The room is saved at once.
        /// </summary>
        public void SetOdaOdaServisState(Operasyon operasyon)
        {
            var yer = Interface.Data.ReadRam<BolumYer>(operasyon.BolumYerId);
            var ad = yer?.Adi?.Trim();
            if (string.IsNullOrEmpty(ad)) return;
            var ctx = new VelrevexContext();
            var oda = ctx.Set<Oda>().FirstOrDefault(x => !x.Silinmis && (x.Adi ?? "").Trim() == ad);
            if (oda == null) return;
            var istipi = Interface.Data.ReadRam<IstipiTum>(operasyon.IstipiTumId);
            if (istipi?.OdayiArizayaAl != true && !oda.ServisDisi) return;

            var yerler = new HashSet<int>(ctx.Set<BolumYer>().Where(x => (x.Adi ?? "").Trim() == ad).Select(x => x.Id));
            bool servisDisi = ctx.Set<Operasyon>().Any(x => !x.Silinmis && x.BolumYerId != null && yerler.Contains(x.BolumYerId.Value)
                && x.IstipiTum != null && x.IstipiTum.OdayiArizayaAl
                && (x.OperasyonTarih == null || (!x.OperasyonTarih.Tamamlandi && !x.OperasyonTarih.Iptal)));
            if (oda.ServisDisi == servisDisi) return;
            oda.ServisDisi = servisDisi;
            ctx.SaveChanges();
        }

        static OperasyonTarih Tarih(Operasyon operasyon) =>
            operasyon.OperasyonTarih ?? (operasyon.OperasyonTarih = new OperasyonTarih());

        /// <summary>Now, to the second.</summary>
        static DateTime Simdi()
        {
            var n = DateTime.Now;
            return new DateTime(n.Year, n.Month, n.Day, n.Hour, n.Minute, n.Second);
        }

        /// <summary>The next tracking number: one past the highest stored.</summary>
        static int SiradakiNo()
        {
            using (var con = baglanti.Ac())
            using (var cmd = new Npgsql.NpgsqlCommand("select coalesce(max(no), 0) + 1 from operasyon", con))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }
    }
}
