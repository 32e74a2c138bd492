using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The lost-and-found card's movements (Kayiphrk) on the context the card (FrmKayip) is edited in.</summary>
    public class KayipEsyaServices
    {
        // After one of these the item has left the hotel's hands: nothing may follow it.
        static readonly KayipHrkTip[] KapatanTipler = { KayipHrkTip.Teslim, KayipHrkTip.Hibe, KayipHrkTip.Zayi };

        readonly IAsyaDBContext context;

        public KayipEsyaServices(IAsyaDBContext context)
        {
            this.context = context ?? new VelrevexContext();
        }

        public IAsyaDBContext GetContext => context;

        /// <summary>
        /// Checks a movement row being entered or edited on the card: its type and date are given, the date is not
        /// in the future nor before the card's earlier movements, and no movement follows a delivery, donation or
        /// write-off.
        /// </summary>
        public ServiceOperationResult<Kayiphrk> CreateNewKayipHrkValidation(Kayip kayip, Kayiphrk hrk)
        {
            var hatalar = new List<string>();
            if (!Enum.IsDefined(typeof(KayipHrkTip), hrk.Tip)) hatalar.Add("Hareket tipi seçilmedi.");
            if (hrk.Tarih == null) hatalar.Add("Hareket tarihi girilmedi.");
            else if (hrk.Tarih.Value.Date > DateTime.Today) hatalar.Add("Hareket tarihi ileri bir tarih olamaz.");

            var oncekiler = Digerleri(kayip, hrk).Where(x => x.SiraNo < hrk.SiraNo).ToList();
            var sonTarih = oncekiler.Where(x => x.Tarih != null).Select(x => Ani(x)).DefaultIfEmpty(DateTime.MinValue).Max();
            if (hrk.Tarih != null && Ani(hrk) < sonTarih)
                hatalar.Add($"Hareket tarihi önceki hareketin tarihinden ({sonTarih:dd.MM.yyyy HH:mm}) önce olamaz.");
            var kapatan = oncekiler.Where(x => KapatanTipler.Contains(x.Tip)).OrderBy(x => x.SiraNo).FirstOrDefault();
            if (kapatan != null)
                hatalar.Add($"Eşya {kapatan.SiraNo} sıralı harekette {kapatan.Tip} olarak kapanmış; sonrasına hareket girilemez.");

            return hatalar.Count == 0
                ? ServiceOperationResult<Kayiphrk>.Basarili(hrk)
                : ServiceOperationResult<Kayiphrk>.Basarisiz(hatalar);
        }

        /// <summary>
        /// Takes a movement off the card: only the last one (highest SiraNo) may go, so the history stays whole. A
        /// stored movement is marked deleted (written with the card's save); an unsaved one is dropped.
        /// </summary>
        public ServiceOperationResult<Kayiphrk> KayipHrkDelete(Kayip kayip, Kayiphrk hrk)
        {
            if (hrk.Silinmis) return ServiceOperationResult<Kayiphrk>.Basarisiz(new[] { "Hareket zaten silinmiş." });
            var sonraki = Digerleri(kayip, hrk).Where(x => x.SiraNo > hrk.SiraNo).OrderBy(x => x.SiraNo).FirstOrDefault();
            if (sonraki != null)
                return ServiceOperationResult<Kayiphrk>.Basarisiz(new[] { $"Yalnız son hareket silinebilir: önce {sonraki.SiraNo} sıralı hareketi siliniz." });

            if (hrk.Id == 0)
            {
                kayip.Kayiphrkler.Remove(hrk);
                context.Set<Kayiphrk>().Remove(hrk);
            }
            else
            {
                hrk.Silinmis = true;
                hrk.GuncellemeTarihi = DateTime.Now;
                hrk.IzciId = OnburoParams.KullaniciId;
            }
            return ServiceOperationResult<Kayiphrk>.Basarili(hrk);
        }

        /// <summary>Puts the record's fields back to what is stored in the database.</summary>
        public void RevertChanges(EnBaseModel kayit)
        {
            if (kayit == null || kayit.Id == 0) return;
            var meta = EntityMeta.Of(kayit.GetType());
            var kayitli = new VelrevexContext().SetOf(kayit.GetType()).Rows.Cast<EnBaseModel>().FirstOrDefault(x => x.Id == kayit.Id);
            if (kayitli == null) return;
            foreach (var kolon in meta.Columns)
                kolon.SetValue(kayit, kolon.GetValue(kayitli));
        }

        /// <summary>The card's other live movements.</summary>
        static IEnumerable<Kayiphrk> Digerleri(Kayip kayip, Kayiphrk hrk) =>
            (kayip?.Kayiphrkler ?? Enumerable.Empty<Kayiphrk>()).Where(x => !x.Silinmis && !ReferenceEquals(x, hrk));

        static DateTime Ani(Kayiphrk x) => x.Tarih.Value.Date + (x.KayipZaman ?? TimeSpan.Zero);
    }
}
