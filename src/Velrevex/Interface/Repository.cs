using System;
using System.Collections.Generic;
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

    /// <summary>What the screens do through a repository: add to its context, save it, and read its entity.</summary>
    public static class RepositoryIslemleri
    {
        /// <summary>Adds a new record to the repository's context (written by <see cref="Save"/>).</summary>
        public static void Add(this IBaseRepository repository, object kayit) =>
            ((VelrevexContext)repository._dbContext).SetOf(kayit.GetType()).Ekle(kayit);

        /// <summary>Writes what the repository's context holds; the count of rows written.</summary>
        public static int Save(this IBaseRepository repository) => repository._dbContext.SaveChanges();

        /// <summary>The records the filter keeps, fresh from the database (not held by the repository's context).</summary>
        public static List<T> GetAll<T>(this IRepository<T> repository, Expression<Func<T, bool>> filtre = null) where T : class =>
            Data.ReadSrv(filtre);

        /// <summary>The records the filter keeps, in the repository's context (changes to them are saved by <see cref="Save"/>).</summary>
        public static List<T> GetAllAttachli<T>(this IRepository<T> repository, Expression<Func<T, bool>> filtre) where T : class =>
            repository._dbContext.Set<T>().Where(filtre).ToList();
    }

    public static class datastatic
    {
        /// <summary>A new context on each read.</summary>
        public static VelrevexContext _dbContextyeni => new VelrevexContext();
    }
}
