using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Npgsql;
using Velrevex.Data.Context;

namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
    /// <summary>How a condition compares: PlainText as text (the column read as text), EqualTo by value.</summary>
    public enum ConditionType { PlainText, EqualTo }

    /// <summary>How a condition joins the others: And with "=", AndILike with a case-insensitive ILIKE.</summary>
    public enum ConditionLogic { And, AndILike }

    /// <summary>
    /// A list screen's filter over its base query: each condition added becomes part of a WHERE clause appended to the
    /// query, its value passed as a parameter; <see cref="ExecuteQuery"/> runs the text with those parameters.
    /// </summary>
    public class AsyaSqlFilter
    {
        readonly string sql;
        readonly List<string> kosullar = new List<string>();
        readonly List<NpgsqlParameter> parametreler = new List<NpgsqlParameter>();

        public AsyaSqlFilter(string sql) { this.sql = sql; }

        string Parametre(object deger)
        {
            var ad = "f" + parametreler.Count;
            parametreler.Add(new NpgsqlParameter(ad, deger ?? DBNull.Value));
            return "@" + ad;
        }

        /// <summary>A date range: <paramref name="baslangicKolon"/> from the start, <paramref name="bitisKolon"/> up to the end; an empty bound adds nothing.</summary>
        public void DateConditionAdd(string baslangicKolon, object baslangic, string bitisKolon, object bitis)
        {
            if (Tarih(baslangic) is DateTime b) kosullar.Add($"{baslangicKolon} >= {Parametre(b)}");
            if (Tarih(bitis) is DateTime s) kosullar.Add($"{bitisKolon} <= {Parametre(s)}");
        }

        static DateTime? Tarih(object deger) =>
            deger == null || deger is DBNull || deger as string == "" ? (DateTime?)null
            : deger is DateTime d ? d : Convert.ToDateTime(deger, CultureInfo.InvariantCulture);

        /// <summary>One condition on a column; an empty value (null or "") adds nothing.</summary>
        public void SingleConditionAdd(string kolon, object deger, ConditionType tip, ConditionLogic mantik)
        {
            if (deger == null || deger is DBNull || deger as string == "") return;
            var sol = tip == ConditionType.PlainText ? kolon + "::text" : kolon;
            var deg = tip == ConditionType.PlainText ? Convert.ToString(deger, CultureInfo.InvariantCulture) : deger;
            kosullar.Add($"{sol} {(mantik == ConditionLogic.AndILike ? "ilike" : "=")} {Parametre(deg)}");
        }

        /// <summary>The column equals one of the values (read as text); empty values are left out, none adds nothing.</summary>
        public void AnyArrayConditionAdd(string kolon, string[] degerler)
        {
            var dolu = (degerler ?? new string[0]).Select(x => x?.Trim()).Where(x => !string.IsNullOrEmpty(x)).ToArray();
            if (dolu.Length > 0) kosullar.Add($"{kolon}::text = any({Parametre(dolu)})");
        }

        /// <summary>The base query with its WHERE clause (the base query alone when there is no condition).</summary>
        public string getSqlQuery() => kosullar.Count == 0 ? sql : sql + " where " + string.Join(" and ", kosullar);

        /// <summary>Runs the query text (as <see cref="getSqlQuery"/> gave it, perhaps with more appended) with the filter's parameters.</summary>
        public DataSet ExecuteQuery(string sorgu)
        {
            var ds = new DataSet();
            using (var con = baglanti.Ac())
            using (var da = new NpgsqlDataAdapter(sorgu, con))
            {
                da.SelectCommand.Parameters.AddRange(parametreler.Select(p => p.Clone()).ToArray());
                da.Fill(ds);
            }
            return ds;
        }
    }
}
