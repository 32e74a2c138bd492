using System.Data.Entity;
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
        /// <summary>Writes what the context holds; the rows written.</summary>
        int Save();
    }

    /// <summary>One entity's set on a context (a new context when none is given).</summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        public Repository() : this(new VelrevexContext()) { }
        public Repository(DbContext context) { _dbContext = context; }

        public DbContext _dbContext { get; }

        public int Save() => _dbContext.SaveChanges();
    }

    public static class datastatic
    {
        /// <summary>A new context on each read.</summary>
        public static VelrevexContext _dbContextyeni => new VelrevexContext();
    }
}
