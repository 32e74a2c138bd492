using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// The connection to PostgreSQL: the connection string of App.config ("Velrevex"), SQL text into a DataSet,
    /// and the schema made from the entity classes with the SQL files (views, first rows) beside the program.
    /// </summary>
    public class baglanti
    {
        public static baglanti staticbag = new baglanti();

        public static string ConnectionString =>
            Environment.GetEnvironmentVariable("VELREVEX_DB")
            ?? ConfigurationManager.ConnectionStrings["Velrevex"]?.ConnectionString;

        public static NpgsqlConnection Ac()
        {
            var con = new NpgsqlConnection(ConnectionString);
            con.Open();
            return con;
        }

        /// <summary>The rows of the query, run on its parameters.</summary>
        public DataSet DataSetAl(string sql, params NpgsqlParameter[] parametreler)
        {
            var ds = new DataSet();
            using (var con = Ac())
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(parametreler);
                using (var da = new NpgsqlDataAdapter(cmd)) da.Fill(ds);
            }
            return ds;
        }

        public static void Calistir(string sql)
        {
            using (var con = Ac())
            using (var cmd = new NpgsqlCommand(sql, con))
                cmd.ExecuteNonQuery();
        }

        /// <summary>Tables from the entity classes when missing, as Code First would, then the SQL files in name order.</summary>
        public static void SemaKur()
        {
            foreach (var meta in EntityMeta.AllEntities().Select(EntityMeta.Of).Where(m => !m.IsView))
            {
                var cols = meta.Columns.Where(c => c != meta.Key)
                    .Select(c => $"alter table {meta.Table} add column if not exists {c.Name.ToLowerInvariant()} {EntityMeta.SqlType(c.PropertyType)};");
                Calistir($"create table if not exists {meta.Table} (id serial primary key);" + string.Concat(cols));
            }
            var klasor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Velrevex", "Sql");
            if (Directory.Exists(klasor))
                foreach (var dosya in Directory.GetFiles(klasor, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                    Calistir(File.ReadAllText(dosya));
        }
    }
}
