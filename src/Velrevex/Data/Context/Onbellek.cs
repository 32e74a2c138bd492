using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>The in-memory cache behind ReadRam: one context over every table, brought up to date after each save.</summary>
    public static class Onbellek
    {
        public static readonly object Kilit = new object();
        static VelrevexContext ram;

        static Onbellek()
        {
            VelrevexContext.Kaydedildi += Guncelle;
        }

        public static VelrevexContext Ram
        {
            get { lock (Kilit) return ram ?? (ram = new VelrevexContext()); }
        }

        /// <summary>Brings the cache up to date with a save and tells the listening screens what changed.</summary>
        static void Guncelle(VelrevexContext kaynak, ICollection<EnBaseModel> kayitlar)
        {
            var degisenler = new List<(EnBaseModel, EnBaseModel)>();
            var gruplar = kayitlar.GroupBy(k => k.GetType()).ToList();
            lock (Kilit)
            {
                // Every "before" is taken before any table is read again, so none is re-joined to another table's new rows.
                var eskiler = gruplar.ToDictionary(g => g.Key, g => Ram.SetOf(g.Key).Rows.Cast<EnBaseModel>().ToDictionary(x => x.Id));
                Ram.Yenile(gruplar.Select(g => g.Key).ToList());
                foreach (var grup in gruplar)
                {
                    var eski = eskiler[grup.Key];
                    var yeni = Ram.SetOf(grup.Key).Rows.Cast<EnBaseModel>().ToDictionary(x => x.Id);
                    degisenler.AddRange(grup.Select(k => (eski.TryGetValue(k.Id, out var e) ? e : null, yeni.TryGetValue(k.Id, out var y) ? y : null)));
                }
            }
            Interface.GenelStaticler.AsyaData.Bildir(degisenler);
        }

        /// <summary>Loads every table into the cache; <paramref name="ilerleme"/> hears each table name and the share done.</summary>
        public static Task Doldur(Action<string, int> ilerleme) => Task.Run(() =>
        {
            var modeller = Ram.Modeller.Where(t => !EntityMeta.Of(t).IsView).ToList();
            for (int i = 0; i < modeller.Count; i++)
            {
                lock (Kilit) { var _ = Ram.SetOf(modeller[i]).Rows; }
                ilerleme?.Invoke(modeller[i].Name, (i + 1) * 100 / modeller.Count);
            }
        });
    }

    public class VelrevexDbManager
    {
        public static VelrevexDbManager Instance { get; } = new VelrevexDbManager();

        public List<T> GetTableList<T>() where T : class => Interface.Data.ReadRam<T>();

        public VelrevexContext CreateNewContext() => new VelrevexContext();
    }
}
