using System;
using System.Globalization;

namespace Velrevex.Extensions
{
    public static class TarihUzantilari
    {
        /// <summary>The day as an SQL date literal: '2024-03-15'.</summary>
        public static string ToSqlDateString(this DateTime tarih) => "'" + tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
    }
}
