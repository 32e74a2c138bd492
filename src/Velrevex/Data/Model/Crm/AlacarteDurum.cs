using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using Velrevex.Data.Context;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>People booked (adults, children, babies, free) on a node of the restaurant tree.</summary>
    internal class AlacarteKisi
    {
        public int Pax, Child, Beb, Free;
        // capacity counts adults and children only
        public int Sayi => Pax + Child;
    }

    /// <summary>
    /// The restaurant / section (saat) / table tree (RestoranBolumMasaTanim, linked by UstKirilimId) with the people
    /// booked on each node per day, read with one query over rezervasyon for the days asked.
    /// </summary>
    internal class AlacarteDurum
    {
        public readonly Dictionary<int, RestoranBolumMasaTanim> Agac;
        readonly ILookup<int, RestoranBolumMasaTanim> altlar;
        readonly Dictionary<(DateTime, int), AlacarteKisi> dolu = new Dictionary<(DateTime, int), AlacarteKisi>();

        /// <summary>The tree only (its nodes that are not deleted), no bookings.</summary>
        public AlacarteDurum()
        {
            Agac = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => !x.Silinmis).ToDictionary(x => x.Id);
            altlar = Agac.Values.Where(x => x.UstKirilimId.HasValue).ToLookup(x => x.UstKirilimId.Value);
        }

        /// <summary>The tree, with the bookings of the days from <paramref name="bas"/> (inclusive) to <paramref name="son"/> (exclusive).</summary>
        public AlacarteDurum(DateTime bas, DateTime son) : this()
        {
            var sql = @"select restoranbolummasatanimid as masaid, rezervasyontarih::date as tarih,
                               sum(rezervasyonpax) as pax, sum(rezervasyonchild) as child, sum(rezervasyonbeb) as beb, sum(rezervasyonfree) as free
                        from rezervasyon
                        where silinmis = false and rezervasyontarih >= @bas and rezervasyontarih < @son
                        group by 1, 2";
            foreach (DataRow r in Sorgu(sql, new NpgsqlParameter("bas", bas.Date), new NpgsqlParameter("son", son.Date)).Rows)
            {
                var tarih = Convert.ToDateTime(r["tarih"]).Date;
                // the table and every node above it carry the booking
                foreach (var dugum in Zincir(Convert.ToInt32(r["masaid"])))
                {
                    if (!dolu.TryGetValue((tarih, dugum.Id), out var k)) dolu[(tarih, dugum.Id)] = k = new AlacarteKisi();
                    k.Pax += Sayi(r["pax"]); k.Child += Sayi(r["child"]); k.Beb += Sayi(r["beb"]); k.Free += Sayi(r["free"]);
                }
            }
        }

        public static AlacarteDurum Gun(DateTime tarih) => new AlacarteDurum(tarih.Date, tarih.Date.AddDays(1));

        static int Sayi(object o) => o == DBNull.Value ? 0 : Convert.ToInt32(o);

        public RestoranBolumMasaTanim Dugum(int? id) => id.HasValue && Agac.TryGetValue(id.Value, out var d) ? d : null;

        /// <summary>The node and its parents, up to the restaurant.</summary>
        public IEnumerable<RestoranBolumMasaTanim> Zincir(int? id)
        {
            var d = Dugum(id);
            for (int i = 0; d != null && i < 10; i++, d = Dugum(d.UstKirilimId)) yield return d;
        }

        /// <summary>The node of that level on the way up from <paramref name="id"/> (the node itself included).</summary>
        public RestoranBolumMasaTanim Ust(int? id, RestoranBolumMasa seviye) => Zincir(id).FirstOrDefault(x => x.RestoranBolumMasa == seviye);

        public IEnumerable<RestoranBolumMasaTanim> Altlar(int id) => altlar[id];

        /// <summary>A node's own capacity (MasaKapasitesi) or, when it has none, the sum of its active children's.</summary>
        public int Kapasite(RestoranBolumMasaTanim d, int derinlik = 0) =>
            d.MasaKapasitesi > 0 ? d.MasaKapasitesi.Value
            : derinlik > 10 ? 0 : Altlar(d.Id).Where(x => !x.Pasif).Sum(x => Kapasite(x, derinlik + 1));

        public AlacarteKisi Dolu(int id, DateTime tarih) => dolu.TryGetValue((tarih.Date, id), out var k) ? k : new AlacarteKisi();

        public int Kalan(RestoranBolumMasaTanim d, DateTime tarih) => Kapasite(d) - Dolu(d.Id, tarih).Sayi;

        /// <summary>Runs the query with its parameters and returns the rows.</summary>
        public static DataTable Sorgu(string sql, params NpgsqlParameter[] parametreler) =>
            baglanti.staticbag.DataSetAl(sql, parametreler).Tables[0];

        /// <summary>The rows of a view query as objects of its view class (column = property name in lower case).</summary>
        public static List<T> Satirlar<T>(string sql, params NpgsqlParameter[] parametreler) where T : new()
        {
            var kolonlar = EntityMeta.Of(typeof(T)).Columns;
            var tablo = Sorgu(sql, parametreler);
            return tablo.Rows.Cast<DataRow>().Select(r =>
            {
                var o = new T();
                foreach (var k in kolonlar)
                    if (tablo.Columns.Contains(k.Name.ToLowerInvariant()))
                        k.SetValue(o, EntityMeta.ToClr(r[k.Name.ToLowerInvariant()], k.PropertyType));
                return o;
            }).ToList();
        }
    }
}
