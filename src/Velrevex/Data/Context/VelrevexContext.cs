/*
 * Runs EF6-style data access on PostgreSQL by hand: each entity type gets one lazily loaded set,
 * whose rows are joined to their references and child lists by reflection over EntityMeta.
 * SaveChanges first walks every reachable object to pick up new ones, then in one transaction
 * inserts new records parents-first, syncs foreign keys, updates changed rows and deletes removed
 * ones. After commit each set folds in its adds and removes, and Kaydedildi hands the written
 * records to listeners such as Onbellek, which reloads those tables through Yenile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Npgsql;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// The program's EF6 context. No EF6 provider for PostgreSQL is served, so <see cref="Set{TEntity}"/> and
    /// <see cref="SaveChanges"/> work through Npgsql (see <see cref="VelrevexSet{T}"/>) and nothing reaches the
    /// base class's own initialisation.
    /// </summary>
    public partial class VelrevexContext : DbContext, IAsyaDBContext, IBaseRepository
    {
        /// <summary>
        /// One set per entity type, made on demand by SetOf and guarded by its lock; loops over
        /// Values copy them with ToList first because JoinUp and DetectChanges can call SetOf and
        /// add a set mid-loop.
        /// </summary>
        readonly Dictionary<Type, IVelrevexSet> sets = new Dictionary<Type, IVelrevexSet>();

        /// <summary>Raised after every successful save with the context and the records it wrote.</summary>
        public static event Action<VelrevexContext, ICollection<EnBaseModel>> Kaydedildi;

        public DbContext _dbContext => this;

        /// <summary>The entity types, one table each.</summary>
        public List<Type> Modeller => EntityMeta.AllEntities().ToList();

        /// <summary>
        /// Returns the cached set, so repeated calls for a type share one set with its pending adds
        /// and removes.
        /// </summary>
        public override DbSet<TEntity> Set<TEntity>() => (VelrevexSet<TEntity>)SetOf(typeof(TEntity));

        public IVelrevexSet SetOf(Type type)
        {
            lock (sets)
            {
                // A new set gets this context as its constructor argument and reads nothing until
                // its Rows are first used.
                if (!sets.TryGetValue(type, out var set))
                    sets[type] = set = (IVelrevexSet)Activator.CreateInstance(typeof(VelrevexSet<>).MakeGenericType(type), this);
                return set;
            }
        }

        /// <summary>Joins a freshly loaded set's rows to their references and child collections in this context.</summary>
        internal void JoinUp(IVelrevexSet set)
        {
            var meta = set.Meta;
            foreach (var (nav, fk) in meta.Refs)
            {
                // Reading Rows loads the target table if needed, and that load joins its own
                // references in turn; ToDictionary needs the target Ids to be unique.
                var targets = SetOf(nav.PropertyType).Rows.Cast<EnBaseModel>().ToDictionary(x => x.Id);
                foreach (var e in set.Rows)
                {
                    var id = fk.GetValue(e);
                    // A null key, or one with no loaded target, leaves the navigation null; for
                    // example a key of 7 over target rows 3 and 7 points at row 7.
                    nav.SetValue(e, id != null && targets.TryGetValue(Convert.ToInt32(id), out var t) ? t : null);
                }
            }
            foreach (var (coll, child, childFk) in meta.Colls)
            {
                // Children with a null key are grouped under 0; a parent with no group gets an
                // empty one, so its list ends up cleared.
                var children = SetOf(child).Rows.Cast<object>().ToLookup(c => childFk.GetValue(c) is object v ? Convert.ToInt32(v) : 0);
                foreach (EnBaseModel e in set.Rows)
                    FillCollection(e, coll, child, children[e.Id]);
            }
        }

        static void FillCollection(object owner, System.Reflection.PropertyInfo coll, Type child, IEnumerable<object> items)
        {
            var list = coll.GetValue(owner);
            if (list == null)
            {
                list = Activator.CreateInstance(typeof(List<>).MakeGenericType(child));
                coll.SetValue(owner, list);
            }
            list.GetType().GetMethod("Clear").Invoke(list, null);
            var add = list.GetType().GetMethod("Add", new[] { child });
            foreach (var i in items) add.Invoke(list, new[] { i });
        }

        /// <summary>Reads the tables again and joins every loaded set to their new rows, once.</summary>
        public void Yenile(ICollection<Type> tipler)
        {
            // Dropping the sets makes SetOf build fresh ones that read the tables again; any
            // pending adds and removes on the dropped sets go with them.
            lock (sets) foreach (var t in tipler) sets.Remove(t);
            foreach (var t in tipler) { var _ = SetOf(t).Rows; }
            // Every set is joined again so references and child lists in other tables point at the
            // newly read objects, not the old ones.
            foreach (var s in sets.Values.ToList()) JoinUp(s);
        }

        /// <summary>Every entity the context holds or reaches through navigations; new ones join their set as added.</summary>
        void DetectChanges()
        {
            var seen = new HashSet<object>(ReferenceComparer.Instance);
            var queue = new Queue<object>();
            // The walk starts from every loaded row and pending add, and reading Rows here loads
            // any set not yet read.
            foreach (var s in sets.Values.ToList())
                foreach (var e in s.Rows.Cast<object>().Concat(s.Added.Cast<object>()))
                    if (seen.Add(e)) queue.Enqueue(e);
            while (queue.Count > 0)
            {
                var e = queue.Dequeue();
                var meta = EntityMeta.Of(e.GetType());
                var reached = meta.Refs.Select(r => r.Nav.GetValue(e))
                    .Concat(meta.Colls.SelectMany(c => ((IEnumerable)c.Coll.GetValue(e))?.Cast<object>() ?? Enumerable.Empty<object>()));
                foreach (var r in reached.Where(r => r != null && seen.Add(r)))
                {
                    var set = SetOf(r.GetType());
                    // An object with Id 0 not yet pending joins its set's Added, e.g. a new child
                    // put into a saved parent's list; every reached object is cast to EnBaseModel.
                    if (((EnBaseModel)r).Id == 0 && !set.Added.Contains(r)) set.Added.Add(r);
                    queue.Enqueue(r);
                }
            }
        }

        public override int SaveChanges()
        {
            DetectChanges();
            int count = 0;
            var written = new HashSet<EnBaseModel>(ReferenceComparer.Instance);
            // Marks objects already inserted, both to stop Insert's recursion from repeating
            // itself and to keep new records out of the update loop.
            var inserted = new HashSet<object>(ReferenceComparer.Instance);
            // All statements share one transaction; an exception before Commit leaves it
            // uncommitted, and Saved and Kaydedildi are then not reached.
            using (var con = baglanti.Ac())
            using (var tx = con.BeginTransaction())
            {
                void Insert(object e)
                {
                    // Marking before any work ends cycles: a parent inserted for a child's
                    // reference reaches that child again through its list and returns here.
                    if (!inserted.Add(e)) return;
                    var meta = EntityMeta.Of(e.GetType());
                    foreach (var (nav, fk) in meta.Refs)
                        if (nav.GetValue(e) is EnBaseModel target)
                        {
                            // Referenced new records go first so the key is real; e.g. a new
                            // parent returns id 12 and this record's key column becomes 12 before
                            // its own insert.
                            if (target.Id == 0) Insert(target);
                            fk.SetValue(e, EntityMeta.ToClr(target.Id, fk.PropertyType));
                        }
                    // The key column is left out while Id is 0, so the serial default makes it; a
                    // non-zero Id is written as given.
                    var cols = meta.Columns.Where(c => c != meta.Key || ((EnBaseModel)e).Id != 0).ToList();
                    var sql = $"insert into {meta.Table} ({string.Join(",", cols.Select(c => c.Name.ToLowerInvariant()))}) values ({string.Join(",", cols.Select((c, i) => "@p" + i))}) returning id";
                    using (var cmd = new NpgsqlCommand(sql, con, tx))
                    {
                        for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("p" + i, EntityMeta.ToDb(cols[i].GetValue(e)));
                        ((EnBaseModel)e).Id = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    count++;
                    written.Add((EnBaseModel)e);
                    // Children get the parent's key only after its insert; existing children are
                    // not inserted here but are written later by the update loop as changed.
                    foreach (var (coll, child, childFk) in meta.Colls)
                        foreach (var c in ((IEnumerable)coll.GetValue(e))?.Cast<object>().ToList() ?? new List<object>())
                        {
                            childFk.SetValue(c, EntityMeta.ToClr(((EnBaseModel)e).Id, childFk.PropertyType));
                            if (((EnBaseModel)c).Id == 0) Insert(c);
                        }
                }

                // A new record in a saved record's child collection takes the parent's key before it is written.
                foreach (var s in sets.Values.ToList())
                    foreach (var (coll, child, childFk) in s.Meta.Colls)
                        foreach (EnBaseModel p in s.Rows)
                            foreach (EnBaseModel c in ((IEnumerable)coll.GetValue(p))?.Cast<object>().ToList() ?? new List<object>())
                                if (c.Id == 0) childFk.SetValue(c, EntityMeta.ToClr(p.Id, childFk.PropertyType));

                foreach (var s in sets.Values.ToList())
                    foreach (var e in s.Added.Cast<object>().ToList()) Insert(e);

                foreach (var s in sets.Values.ToList())
                {
                    var meta = s.Meta;
                    if (meta.IsView) continue;
                    // Keys of rows that stay are synced before snapshots are compared: a key
                    // follows its navigation unless the key itself changed; e.g. a row read with
                    // key 5 whose navigation now points at record 9 gets 9, while a key set to 9
                    // by hand stays 9.
                    foreach (var e in s.Rows.Cast<object>().Where(r => !inserted.Contains(r) && !s.Removed.Contains(r)))
                    {
                        // A changed foreign key wins over the navigation read with the record, as EF's fix-up does.
                        foreach (var (nav, fk) in meta.Refs)
                            if (nav.GetValue(e) is EnBaseModel target && !s.KolonDegisti(e, fk)) fk.SetValue(e, EntityMeta.ToClr(target.Id, fk.PropertyType));
                        // Every child in a loaded list takes this row's Id, so moving a child into
                        // another parent's list rewrites its key.
                        foreach (var (coll, child, childFk) in meta.Colls)
                            foreach (var c in ((IEnumerable)coll.GetValue(e))?.Cast<object>() ?? Enumerable.Empty<object>())
                                childFk.SetValue(c, EntityMeta.ToClr(((EnBaseModel)e).Id, childFk.PropertyType));
                    }
                    var cols = meta.Columns.Where(c => c != meta.Key).ToList();
                    var sql = $"update {meta.Table} set {string.Join(",", cols.Select((c, i) => c.Name.ToLowerInvariant() + "=@p" + i))} where id=@id";
                    // Runs after the key sync, so a row changed only by that sync is still
                    // written; each changed row is written whole.
                    foreach (var e in s.Rows.Cast<object>().Where(r => !inserted.Contains(r) && !s.Removed.Contains(r) && s.Changed(r)).ToList())
                    {
                        using (var cmd = new NpgsqlCommand(sql, con, tx))
                        {
                            for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("p" + i, EntityMeta.ToDb(cols[i].GetValue(e)));
                            cmd.Parameters.AddWithValue("id", ((EnBaseModel)e).Id);
                            count += cmd.ExecuteNonQuery();
                        }
                        written.Add((EnBaseModel)e);
                    }
                    foreach (EnBaseModel e in s.Removed)
                        using (var cmd = new NpgsqlCommand($"delete from {meta.Table} where id=@id", con, tx))
                        {
                            cmd.Parameters.AddWithValue("id", e.Id);
                            count += cmd.ExecuteNonQuery();
                            written.Add(e);
                        }
                }
                tx.Commit();
            }
            // Runs only after commit, so each set's rows and snapshots reflect what the database
            // now holds before the next save compares against them.
            foreach (var s in sets.Values.ToList()) s.Saved();
            // Onbellek listens here and reloads the written records' tables in its own context.
            if (written.Count > 0) Kaydedildi?.Invoke(this, written);
            return count;
        }
    }
}
