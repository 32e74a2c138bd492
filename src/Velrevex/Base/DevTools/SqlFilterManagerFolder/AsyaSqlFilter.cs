using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Npgsql;
using Velrevex.Data.Context;

namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
    /// <summary>How a condition compares: Equal/EqualTo by value, PlainText as text (the column read as text), BeginLike by prefix.</summary>
    public enum ConditionType { PlainText, EqualTo, Equal, BeginLike }

    /// <summary>How a condition joins the ones before it: And or Or; AndILike joins with And and compares with a case-insensitive ILIKE.</summary>
    public enum ConditionLogic { And, AndILike, Or }

    /// <summary>
    /// A screen's SQL text with the conditions of its filter editors added as a WHERE clause, the values passed as
    /// parameters; an empty value (null or "") adds nothing. <see cref="getSqlQuery"/> takes the conditions added since
    /// the last query, so a screen adds the conditions of its editors again at each refresh; <see cref="ExecuteQuery"/>
    /// runs the text with those values.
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
            if (Bos(deger)) return;
            var karsilastir = mantik == ConditionLogic.AndILike ? "ilike" : "=";
            if (tip == ConditionType.BeginLike) Ekle(mantik, $"{alan} like {Deger(Convert.ToString(deger) + "%")}");
            else if (tip == ConditionType.PlainText) Ekle(mantik, $"{alan}::text {karsilastir} {Deger(Convert.ToString(deger, CultureInfo.InvariantCulture))}");
            else Ekle(mantik, $"{alan} {karsilastir} {Deger(deger)}");
        }

        /// <summary>The column equals one of the values (read as text); empty values are left out, none adds nothing.</summary>
        public void AnyArrayConditionAdd(string alan, string[] degerler)
        {
            var dolu = (degerler ?? new string[0]).Select(x => x?.Trim()).Where(x => !string.IsNullOrEmpty(x)).ToArray();
            if (dolu.Length > 0) Ekle(ConditionLogic.And, $"{alan}::text = any({Deger(dolu)})");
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
        public DataSet ExecuteQuery(string sql) =>
            baglanti.staticbag.DataSetAl(sql, sorguDegerleri.Select(d => new NpgsqlParameter(d.Key, d.Value)).ToArray());

        void Ekle(ConditionLogic mantik, string kosul) =>
            kosullar.Add(kosullar.Count == 0 ? kosul : (mantik == ConditionLogic.Or ? " or " : " and ") + kosul);

        string Deger(object deger)
        {
            var ad = "f" + degerler.Count;
            degerler[ad] = deger ?? DBNull.Value;
            return "@" + ad;
        }

        static bool Bos(object deger) => deger == null || deger is DBNull || deger as string == "";

        static DateTime? Tarih(object deger) =>
            deger is DateTime d ? d.Date : DateTime.TryParse(Convert.ToString(deger), out var t) ? t.Date : (DateTime?)null;
    }
}
