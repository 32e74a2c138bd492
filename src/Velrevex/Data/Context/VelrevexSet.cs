/*
 * Holds one table's rows in memory for the context: the first access that needs them runs a select
 * over the whole table, snapshots each row's column values and lets the context join navigations.
 * Add and Remove only queue objects; SaveChanges reads those queues plus the snapshots through
 * Changed and KolonDegisti, then calls Saved to fold the queues into the rows. Enumeration and
 * LINQ work on a copy of the loaded rows, so pending adds are seen only by Find.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Npgsql;
using System.Data.Entity.Infrastructure;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>Untyped view of a set, for the context's change tracking.</summary>
    public interface IVelrevexSet
    {
        EntityMeta Meta { get; }
        IList Rows { get; }
        IList Added { get; }
        IList Removed { get; }
        void Ekle(object entity);
        bool Changed(object entity);
        bool KolonDegisti(object entity, System.Reflection.PropertyInfo kolon);
        void Saved();
    }

    /// <summary>
    /// A table's rows, loaded through Npgsql on first use with their navigations joined up within the context;
    /// LINQ runs on the loaded rows. Adds and removes wait for <see cref="VelrevexContext.SaveChanges"/>.
    /// </summary>
    public class VelrevexSet<T> : DbSet<T>, IQueryable<T>, IEnumerable<T>, IQueryable, IEnumerable, IVelrevexSet where T : class
    {
        readonly VelrevexContext context;
        readonly List<T> rows = new List<T>();
        readonly List<T> added = new List<T>();
        readonly List<T> removed = new List<T>();
        /// <summary>
        /// Snapshots are keyed by object identity; having one means the record was read or saved,
        /// which Add and Remove rely on.
        /// </summary>
        readonly Dictionary<object, object[]> snapshots = new Dictionary<object, object[]>(ReferenceComparer.Instance);
        bool loaded;

        public VelrevexSet(VelrevexContext context) { this.context = context; }

        public EntityMeta Meta => EntityMeta.Of(typeof(T));
        IList IVelrevexSet.Rows { get { Load(); return rows; } }
        IList IVelrevexSet.Added => added;
        IList IVelrevexSet.Removed => removed;

        void Load()
        {
            // The flag is set before reading so that JoinUp of another set, asking back for these
            // Rows, gets the rows instead of starting a second load.
            if (loaded) return;
            loaded = true;
            var meta = Meta;
            using (var con = baglanti.Ac())
            using (var cmd = new NpgsqlCommand($"select * from {meta.Table}", con))
            using (var rd = cmd.ExecuteReader())
            {
                // A property with no matching result column gets -1 and keeps its default value.
                var ordinals = meta.Columns.Select(c => { try { return rd.GetOrdinal(c.Name.ToLowerInvariant()); } catch (IndexOutOfRangeException) { return -1; } }).ToArray();
                while (rd.Read())
                {
                    var e = Activator.CreateInstance<T>();
                    for (int i = 0; i < ordinals.Length; i++)
                        if (ordinals[i] >= 0)
                            meta.Columns[i].SetValue(e, EntityMeta.ToClr(rd.GetValue(ordinals[i]), meta.Columns[i].PropertyType));
                    var id = meta.Key.GetValue(e);
                    // A pending added object with the same key takes the read row's place, so one
                    // instance sits in both lists; the read values are not copied onto it.
                    e = added.FirstOrDefault(a => meta.Key.GetValue(a).Equals(id)) ?? e;
                    rows.Add(e);
                    Track(e);
                    (e as EnBaseModel)?.SetContext(context);
                }
            }
            // Joining waits until every row is read.
            context.JoinUp(this);
        }

        public void Track(object entity) =>
            snapshots[entity] = Meta.Columns.Select(c => c.GetValue(entity)).ToArray();

        /// <summary>
        /// Compares every column with object.Equals; a record with no snapshot always counts as
        /// changed.
        /// </summary>
        public bool Changed(object entity) =>
            !snapshots.TryGetValue(entity, out var old) || !old.SequenceEqual(Meta.Columns.Select(c => c.GetValue(entity)));

        /// <summary>Whether that column differs from what was read (true for a record not read from the table).</summary>
        public bool KolonDegisti(object entity, System.Reflection.PropertyInfo kolon) =>
            !snapshots.TryGetValue(entity, out var old) || !Equals(old[Meta.Columns.IndexOf(kolon)], kolon.GetValue(entity));

        public void Saved()
        {
            // Loading first keeps a later first load from adding the table's rows on top of the
            // ones moved in here.
            Load();
            foreach (var e in removed) { rows.Remove(e); snapshots.Remove(e); }
            // Skips added objects already in rows, such as those placed there by Load.
            rows.AddRange(added.Where(e => !rows.Contains(e)));
            added.Clear();
            removed.Clear();
            foreach (var e in rows) Track(e);
        }

        /// <summary>
        /// A copy, so adding rows during a load or save cannot disturb an enumeration in progress.
        /// </summary>
        List<T> Current() { Load(); return rows.ToList(); }

        public override T Add(T entity)
        {
            // Re-adding a queued removal cancels the delete; an object already pending or tracked
            // is not queued again.
            if (removed.Remove(entity)) return entity;
            if (!added.Contains(entity) && !snapshots.ContainsKey(entity)) added.Add(entity);
            (entity as EnBaseModel)?.SetContext(context);
            return entity;
        }

        public void Ekle(object entity) => Add((T)entity);

        public override IEnumerable<T> AddRange(IEnumerable<T> entities) { var l = entities.ToList(); l.ForEach(e => Add(e)); return l; }

        public override T Remove(T entity)
        {
            // Removing a pending add just cancels it; a tracked record is queued for delete once;
            // an object neither pending nor tracked queues nothing.
            if (!added.Remove(entity) && snapshots.ContainsKey(entity) && !removed.Contains(entity)) removed.Add(entity);
            // a record not saved yet also leaves its parent's child list, as EF's fix-up does
            if ((entity as EnBaseModel)?.Id == 0)
                foreach (var (nav, fk) in Meta.Refs)
                    if (nav.GetValue(entity) is object parent)
                        foreach (var (coll, child, childFk) in EntityMeta.Of(parent.GetType()).Colls.Where(c => c.Child == typeof(T) && c.ChildFk.Name == fk.Name))
                            (coll.GetValue(parent) as ICollection<T>)?.Remove(entity);
            return entity;
        }

        public override IEnumerable<T> RemoveRange(IEnumerable<T> entities) { var l = entities.ToList(); l.ForEach(e => Remove(e)); return l; }

        public override T Attach(T entity)
        {
            Load();
            // An attached object is snapshotted as it is, so it counts as unchanged until modified
            // and is never inserted.
            if (!rows.Contains(entity)) { rows.Add(entity); Track(entity); }
            return entity;
        }

        public override T Create() => Activator.CreateInstance<T>();

        public override T Find(params object[] keyValues)
        {
            // Only the first key value is used, and the key property must hold an int; loaded rows
            // are searched before pending adds.
            var id = Convert.ToInt32(keyValues[0]);
            return Current().Concat(added).FirstOrDefault(e => (int)Meta.Key.GetValue(e) == id);
        }

        /// <summary>
        /// Navigations are already joined on load and tracking is always on, so both return the set
        /// unchanged.
        /// </summary>
        public override DbQuery<T> Include(string path) => this;
        public override DbQuery<T> AsNoTracking() => this;

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => Current().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Current().GetEnumerator();
        Type IQueryable.ElementType => typeof(T);
        /// <summary>
        /// LINQ runs in memory over a copy of the loaded rows taken when the query is built.
        /// </summary>
        Expression IQueryable.Expression => Current().AsQueryable().Expression;
        IQueryProvider IQueryable.Provider => Current().AsQueryable().Provider;

        public override string ToString() => Meta.Table;
    }

    /// <summary>
    /// Compares by identity and uses the runtime identity hash, ignoring overridden Equals, so two
    /// entities with equal values stay separate keys.
    /// </summary>
    public class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();
        public new bool Equals(object x, object y) => ReferenceEquals(x, y);
        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }
}
