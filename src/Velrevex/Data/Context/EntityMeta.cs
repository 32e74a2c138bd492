/*
 * Maps entity classes to tables by reflection, building each type's mapping once and caching it
 * under a lock. Columns come from scalar properties, references from an entity property paired
 * with a scalar "<name>Id" sibling, and collections from generic enumerables of entities whose
 * child type carries a foreign key back. ToClr and ToDb convert values between what the database
 * returns and the property types, and SqlType names each scalar's column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// How an entity class maps to its table: table = class name, column = property name (both lower case), key id.
    /// </summary>
    public class EntityMeta
    {
        /// <summary>
        /// Cache shared by every caller of Of, which locks it while reading or building an entry.
        /// </summary>
        static readonly Dictionary<Type, EntityMeta> metas = new Dictionary<Type, EntityMeta>();

        public string Table;
        public bool IsView;
        public List<PropertyInfo> Columns = new List<PropertyInfo>();
        public List<(PropertyInfo Nav, PropertyInfo Fk)> Refs = new List<(PropertyInfo, PropertyInfo)>();
        public List<(PropertyInfo Coll, Type Child, PropertyInfo ChildFk)> Colls = new List<(PropertyInfo, Type, PropertyInfo)>();
        public PropertyInfo Key;

        public static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        public static bool IsEntity(Type t) => typeof(EnBaseModel).IsAssignableFrom(t) && !t.IsAbstract;

        public static IEnumerable<Type> AllEntities() =>
            typeof(EnBaseModel).Assembly.GetTypes().Where(IsEntity);

        public static EntityMeta Of(Type type)
        {
            lock (metas)
            {
                if (metas.TryGetValue(type, out var m)) return m;
                m = new EntityMeta();
                metas[type] = m;
                var table = type.GetCustomAttribute<TableAttribute>();
                m.Table = (table?.Name ?? type.Name).ToLowerInvariant();
                // An entity counts as a view only when its namespace ends in ".Views".
                m.IsView = type.Namespace != null && type.Namespace.EndsWith(".Views");
                var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                                && p.GetCustomAttribute<NotMappedAttribute>() == null)
                    .GroupBy(p => p.Name).Select(g => g.First()).ToList();
                foreach (var p in props)
                {
                    if (IsScalar(p.PropertyType)) m.Columns.Add(p);
                    else if (IsEntity(p.PropertyType))
                    {
                        // A navigation without a scalar sibling named after it plus "Id" gets no
                        // reference, so a Musteri property needs MusteriId.
                        var fk = props.FirstOrDefault(x => x.Name == p.Name + "Id" && IsScalar(x.PropertyType));
                        if (fk != null) m.Refs.Add((p, fk));
                    }
                    else if (p.PropertyType.IsGenericType && typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                    {
                        var child = p.PropertyType.GetGenericArguments()[0];
                        if (!IsEntity(child)) continue;
                        var cprops = child.GetProperties();
                        // The child's key is its back-reference property of this type that has an
                        // "Id" sibling; failing that, the parent class name plus "Id" is used, so
                        // a Siparis parent maps to SiparisId.
                        var back = cprops.FirstOrDefault(x => x.PropertyType == type && cprops.Any(f => f.Name == x.Name + "Id"));
                        var cfk = back != null ? cprops.First(f => f.Name == back.Name + "Id")
                                               : cprops.FirstOrDefault(f => f.Name == type.Name + "Id");
                        if (cfk != null) m.Colls.Add((p, child, cfk));
                    }
                }
                // First throws InvalidOperationException when no scalar column is named "Id".
                m.Key = m.Columns.First(c => c.Name == "Id");
                return m;
            }
        }

        public static object ToClr(object value, Type target)
        {
            // A missing value gives the type's default for a non-nullable value type (0 for int,
            // false for bool) and null for every other type.
            if (value == null || value is DBNull)
                return target.IsValueType && Nullable.GetUnderlyingType(target) == null ? Activator.CreateInstance(target) : null;
            var t = Nullable.GetUnderlyingType(target) ?? target;
            if (t.IsInstanceOfType(value)) return value;
            // Enums are read through an int, so a stored 2 becomes the member whose value is 2.
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(value));
            return Convert.ChangeType(value, t);
        }

        /// <summary>
        /// Enums are written as int, and byte, sbyte, ushort and uint are widened to a signed type
        /// that holds their whole range, so uint 4000000000 goes out as a long.
        /// </summary>
        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value.GetType().IsEnum) return Convert.ToInt32(value);
            if (value is byte b) return (short)b;
            if (value is sbyte sb) return (short)sb;
            if (value is ushort us) return (int)us;
            if (value is uint ui) return (long)ui;
            return value;
        }

        public static string SqlType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            // ushort and uint get the wider column types that match the widening done in ToDb.
            if (t.IsEnum || t == typeof(int) || t == typeof(ushort)) return "integer";
            if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return "bigint";
            if (t == typeof(short) || t == typeof(byte) || t == typeof(sbyte)) return "smallint";
            if (t == typeof(bool)) return "boolean";
            if (t == typeof(decimal)) return "numeric";
            if (t == typeof(double)) return "double precision";
            if (t == typeof(float)) return "real";
            if (t == typeof(DateTime)) return "timestamp";
            if (t == typeof(TimeSpan)) return "interval";
            if (t == typeof(Guid)) return "uuid";
            if (t == typeof(byte[])) return "bytea";
            // Any type not listed above, including char, is stored as text.
            return "text";
        }
    }
}
