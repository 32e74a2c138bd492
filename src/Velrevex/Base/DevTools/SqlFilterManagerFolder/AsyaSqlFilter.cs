using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Velrevex.Data.Context;

namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
    /// <summary>How a condition compares its column with its value.</summary>
    public enum ConditionType { Equal, BeginLike }

    /// <summary>How a condition joins the ones before it.</summary>
    public enum ConditionLogic { And, Or }

    /// <summary>
    /// A screen's SQL text with the conditions of its filter editors added as a WHERE clause, the values passed as
    /// parameters. <see cref="getSqlQuery"/> takes the conditions added since the last query, so a screen adds the
    /// conditions of its editors again at each refresh.
    /// </summary>
    public class AsyaSqlFilter
    {
        readonly string rawSql;
        readonly List<string> kosullar = new List<string>();
        Dictionary<string, object> degerler = new Dictionary<string, object>();
        Dictionary<string, object> sorguDegerleri = new Dictionary<string, object>();

        public AsyaSqlFilter(string rawSql) { this.rawSql = rawSql; }

        /// <summary>The column <paramref name="alan1"/> from the day <paramref name="ilk"/> and <paramref name="alan2"/> up to the end of the day <paramref name="son"/>; an empty date leaves its side open.</summary>
        public void DateConditionAdd(string alan1, object ilk, string alan2, object son)
        {
            if (Tarih(ilk) is DateTime i) Ekle(ConditionLogic.And, $"{alan1} >= {Deger(i)}");
            if (Tarih(son) is DateTime s) Ekle(ConditionLogic.And, $"{alan2} < {Deger(s.AddDays(1))}");
        }

        public void SingleConditionAdd(string alan, object deger, ConditionType tip, ConditionLogic mantik)
        {
            if (tip == ConditionType.BeginLike) Ekle(mantik, $"{alan} like {Deger(Convert.ToString(deger) + "%")}");
            else Ekle(mantik, $"{alan} = {Deger(deger)}");
        }

        /// <summary>The SQL text with the conditions added since the last query.</summary>
        public string getSqlQuery()
        {
            var sql = kosullar.Count == 0 ? rawSql : rawSql + " where " + string.Concat(kosullar);
            kosullar.Clear();
            sorguDegerleri = degerler;
            degerler = new Dictionary<string, object>();
            return sql;
        }

        /// <summary>Runs the text <see cref="getSqlQuery"/> gave (with what the screen appended) on its values.</summary>
        public DataSet ExecuteQuery(string sql)
        {
            var ds = new DataSet();
            using (var con = baglanti.Ac())
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                foreach (var d in sorguDegerleri) cmd.Parameters.AddWithValue(d.Key, d.Value);
                using (var da = new NpgsqlDataAdapter(cmd)) da.Fill(ds);
            }
            return ds;
        }

        void Ekle(ConditionLogic mantik, string kosul) =>
            kosullar.Add(kosullar.Count == 0 ? kosul : (mantik == ConditionLogic.Or ? " or " : " and ") + kosul);

        string Deger(object deger)
        {
            var ad = "f" + degerler.Count;
            degerler[ad] = deger ?? DBNull.Value;
            return "@" + ad;
        }

        static DateTime? Tarih(object deger) =>
            deger is DateTime d ? d.Date : DateTime.TryParse(Convert.ToString(deger), out var t) ? t.Date : (DateTime?)null;
    }
}
