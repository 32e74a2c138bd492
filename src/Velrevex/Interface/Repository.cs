using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Context;

namespace Velrevex.Interface
{
    /// <summary>A unit of work: its sets and its save.</summary>
    public interface IAsyaDBContext
    {
        DbSet<T> Set<T>() where T : class;
        int SaveChanges();
    }

    /// <summary>Whatever holds a context: a repository, or the context itself.</summary>
    public interface IBaseRepository
    {
        DbContext _dbContext { get; }
    }

    public interface IRepository<T> : IBaseRepository where T : class
    {
        IQueryable<T> GetAll();
        T Get(Expression<Func<T, bool>> filtre);
        T Add(T entity);
        int Save();
    }

    /// <summary>One entity's set on a context (a new context when none is given).</summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        public Repository() : this(new VelrevexContext()) { }
        public Repository(DbContext context) { _dbContext = context; }

        public DbContext _dbContext { get; }

        public IQueryable<T> GetAll() => _dbContext.Set<T>();
        public T Get(Expression<Func<T, bool>> filtre) => _dbContext.Set<T>().FirstOrDefault(filtre);
        public T Add(T entity) => _dbContext.Set<T>().Add(entity);
        /// <summary>Writes the context's changes; the count of rows written.</summary>
        public int Save() => _dbContext.SaveChanges();
    }

    /// <summary>A repository's unit of work as BakimMakinaTanimForm uses it: add records of any type, then save them at once.</summary>
    public static class BaseRepositoryIslemleri
    {
        public static void Add(this IBaseRepository rep, object kayit) => ((VelrevexContext)rep._dbContext).SetOf(kayit.GetType()).Ekle(kayit);
        public static int Save(this IBaseRepository rep) => rep._dbContext.SaveChanges();
    }

    public static class datastatic
    {
        /// <summary>A new context on each read.</summary>
        public static VelrevexContext _dbContextyeni => new VelrevexContext();
    }
}
