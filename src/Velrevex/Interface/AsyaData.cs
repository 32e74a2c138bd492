using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Context;

namespace Velrevex.Interface
{
    public static partial class GenelStaticler
    {
        /// <summary>Makes the models that screens open on, and tells listening screens of saved records.</summary>
        public static class AsyaData
        {
            static readonly Dictionary<Type, List<IDataUpdateAlici>> alicilar = new Dictionary<Type, List<IDataUpdateAlici>>();

            /// <summary>The record the link names, read into a new context; a new record (added to it) when the link has no id.</summary>
            public static EnBaseModel CreateModel(Type tip, LinkIViewModel link) =>
                CreateModel(tip, link?.IdVer(tip) ?? 0, new VelrevexContext());

            /// <summary>The record of that id in the given context; a new record added to it when the id is 0 or not found.</summary>
            public static EnBaseModel CreateModel(Type tip, int id, IAsyaDBContext context)
            {
                var set = ((VelrevexContext)context).SetOf(tip);
                var model = id == 0 ? null : set.Rows.Cast<EnBaseModel>().Concat(set.Added.Cast<EnBaseModel>()).FirstOrDefault(x => x.Id == id);
                if (model != null) return model;
                model = (EnBaseModel)Activator.CreateInstance(tip);
                model.SirketId = OnburoParams.Sid;
                set.Ekle(model);
                return model;
            }

            public static void SetAction<T>(IDataUpdateAlici alici) where T : EnBaseModel
            {
                lock (alicilar)
                {
                    if (!alicilar.TryGetValue(typeof(T), out var liste)) alicilar[typeof(T)] = liste = new List<IDataUpdateAlici>();
                    if (!liste.Contains(alici)) liste.Add(alici);
                }
            }

            public static void UnSetAction<T>(IDataUpdateAlici alici) where T : EnBaseModel
            {
                lock (alicilar)
                    if (alicilar.TryGetValue(typeof(T), out var liste)) liste.Remove(alici);
            }

            /// <summary>Each saved record to the screens listening to its type, then one batch call each.</summary>
            internal static void Bildir(IEnumerable<(EnBaseModel Eski, EnBaseModel Yeni)> degisenler)
            {
                var cagrilan = new HashSet<IDataUpdateAlici>();
                foreach (var (eski, yeni) in degisenler)
                {
                    var tip = (yeni ?? eski).GetType();
                    List<IDataUpdateAlici> liste;
                    lock (alicilar)
                        liste = alicilar.TryGetValue(tip, out var l) ? l.ToList() : new List<IDataUpdateAlici>();
                    if (liste.Count == 0) continue;
                    var tek = Activator.CreateInstance(typeof(RamTekUpdate<>).MakeGenericType(tip));
                    tek.GetType().GetProperty("Eskiobj").SetValue(tek, eski);
                    tek.GetType().GetProperty("Yeniobj").SetValue(tek, yeni);
                    var ramUpdateEt = typeof(IDataUpdateAlici).GetMethod("RamUpdateEt").MakeGenericMethod(tip);
                    foreach (var alici in liste)
                    {
                        ramUpdateEt.Invoke(alici, new[] { tek });
                        cagrilan.Add(alici);
                    }
                }
                foreach (var alici in cagrilan) alici.RamTopluUpdateEt();
            }
        }
    }
}
