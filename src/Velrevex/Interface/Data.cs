using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Context;

namespace Velrevex.Interface
{
    /// <summary>
    /// The program's reads: ReadWrite for editing within one context, ReadSrv fresh from the database,
    /// ReadRam from the in-memory cache that the main form fills at start and that every save keeps current.
    /// </summary>
    public class Data
    {
        public static IDataRw<T> ReadWrite<T>(Expression<Func<T, bool>> filtre, params string[] includes) where T : class
        {
            var context = new VelrevexContext();
            return new DataRw<T> { Context = context, DataList = Filtrele(context.Set<T>(), filtre) };
        }

        public static List<T> ReadSrv<T>(Expression<Func<T, bool>> filtre = null, params string[] hiddenRelationProps) where T : class =>
            Filtrele(new VelrevexContext().Set<T>(), filtre);

        public static List<T> ReadRam<T>(Expression<Func<T, bool>> filtre = null) where T : class
        {
            lock (Onbellek.Kilit)
                return Filtrele(Onbellek.Ram.Set<T>(), filtre);
        }

        public static T ReadRam<T>(int? id) where T : EnBaseModel
        {
            if (id == null) return null;
            lock (Onbellek.Kilit)
                return Onbellek.Ram.Set<T>().AsEnumerable().FirstOrDefault(x => x.Id == id.Value);
        }

        static List<T> Filtrele<T>(IQueryable<T> set, Expression<Func<T, bool>> filtre) where T : class =>
            filtre == null ? set.ToList() : set.Where(filtre).ToList();
    }

    public interface IDataRw<T>
    {
        List<T> DataList { get; }
        DbContext Context { get; }
    }

    public class DataRw<T> : IDataRw<T>
    {
        public List<T> DataList { get; set; }
        public DbContext Context { get; set; }
    }
}
