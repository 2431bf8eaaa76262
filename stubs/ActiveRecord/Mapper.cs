// Stands in for NHibernate's persister and loaders (not served in the 1.x form these callers use): reads and writes
// [ActiveRecord] objects over ADO.NET, by the columns their attributes name, with cascades, lazy collections, native
// SQL and the small HQL subset the callers write (select/from/inner join/where/order by over mapped names).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using NHibernate;
using NHibernate.Collection;
using NHibernate.Expression;

namespace Castle.ActiveRecord.Framework
{
    internal static class Mapper
    {
        internal static string Param(IList<object> parameters, object value)
        {
            parameters.Add(value);
            return "@p" + (parameters.Count - 1);
        }

        internal static object ToDb(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is Nullables.NullableDateTime)
            {
                Nullables.NullableDateTime n = (Nullables.NullableDateTime)v;
                return n.HasValue ? (object)n.Value : DBNull.Value;
            }
            if (v is Enum) return Convert.ToInt32(v);
            return v;
        }

        internal static object FromDb(Type target, object v)
        {
            if (v == null || v is DBNull)
            {
                if (target == typeof(string) || !target.IsValueType) return null;
                return Activator.CreateInstance(target);
            }
            if (target.IsInstanceOfType(v)) return v;
            if (target == typeof(Nullables.NullableDateTime))
            {
                if (v is DateTime) return new Nullables.NullableDateTime((DateTime)v);
                string s = Convert.ToString(v, CultureInfo.InvariantCulture);
                return s.Length == 0 ? Nullables.NullableDateTime.Default : new Nullables.NullableDateTime(DateTime.Parse(s, CultureInfo.InvariantCulture));
            }
            if (target == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (target == typeof(DateTime)) return v is string ? DateTime.Parse((string)v, CultureInfo.InvariantCulture) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
            if (target == typeof(char))
            {
                string s = Convert.ToString(v, CultureInfo.InvariantCulture);
                return s.Length == 0 ? '\0' : s[0];
            }
            if (target.IsEnum) return Enum.ToObject(target, Convert.ToInt32(v, CultureInfo.InvariantCulture));
            if (v is string && ((string)v).Trim().Length == 0) return Activator.CreateInstance(target);
            if (target == typeof(bool) && v is string) return ((string)v) == "1" || string.Equals((string)v, "true", StringComparison.OrdinalIgnoreCase);
            return Convert.ChangeType(v, target, CultureInfo.InvariantCulture);
        }

        private static string IdKey(Type type, object id) { return type.FullName + "#" + Convert.ToString(id, CultureInfo.InvariantCulture); }

        // ---------------------------------------------------------------- reading

        /// <summary>Reads all rows first (one open reader per connection), then builds the objects.</summary>
        private static List<Dictionary<string, object>> Rows(SessionImpl s, string sql, IList<object> parameters)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (IDbCommand cmd = s.Command(sql, parameters))
            using (IDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string name = r.GetName(i);
                        if (row.ContainsKey(name)) continue;
                        // a NUMERIC column holding a whole number (a 17-digit taxpayer id) is read as stored, not through a double
                        System.Data.SQLite.SQLiteDataReader sr = r as System.Data.SQLite.SQLiteDataReader;
                        row[name] = sr != null && sr.GetFieldAffinity(i) == System.Data.SQLite.TypeAffinity.Int64 && sr.GetFieldType(i) == typeof(decimal) ? (object)(decimal)sr.GetInt64(i) : r.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static Array Hydrate(SessionImpl s, Type type, List<Dictionary<string, object>> rows)
        {
            ClassMap map = ClassMap.Get(type);
            Array result = Array.CreateInstance(type, rows.Count);
            List<KeyValuePair<object, Dictionary<string, object>>> fresh = new List<KeyValuePair<object, Dictionary<string, object>>>();
            for (int i = 0; i < rows.Count; i++)
            {
                Dictionary<string, object> row = rows[i];
                object id;
                row.TryGetValue(map.Key.Column, out id);
                id = FromDb(map.Key.Property.PropertyType, id);
                string key = IdKey(type, id);
                object entity;
                if (!s.Loaded.TryGetValue(key, out entity))
                {
                    entity = Activator.CreateInstance(type, true);
                    map.Key.Property.SetValue(entity, id, null);
                    foreach (PropMap p in map.Props)
                    {
                        object v;
                        if (row.TryGetValue(p.Column, out v) && p.Property.CanWrite) p.Property.SetValue(entity, FromDb(p.Property.PropertyType, v), null);
                    }
                    s.Loaded[key] = entity;
                    fresh.Add(new KeyValuePair<object, Dictionary<string, object>>(entity, row));
                }
                result.SetValue(entity, i);
            }
            foreach (KeyValuePair<object, Dictionary<string, object>> e in fresh)
            {
                foreach (BelongsMap b in map.Belongs)
                {
                    object fk;
                    if (!e.Value.TryGetValue(b.Column, out fk) || fk == null || fk is DBNull) continue;
                    b.Property.SetValue(e.Key, Load(s, b.Property.PropertyType, fk, false), null);
                }
                foreach (ManyMap m in map.Many) SetCollection(s, e.Key, map, m);
            }
            return result;
        }

        private static void SetCollection(SessionImpl s, object owner, ClassMap ownerMap, ManyMap m)
        {
            ISessionFactoryHolder holder = ActiveRecordBase.holder;
            object ownerId = ownerMap.KeyOf(owner);
            // Every collection is made lazy here, whatever the mapping's Lazy says. The loader
            // opens its own session on first read, so the collection still loads after the owner's
            // session has closed. NHibernate loads non-lazy collections at once and throws
            // LazyInitializationException for a lazy one read after close.
            PersistentCollection c = new PersistentCollection(() =>
            {
                SessionImpl ls = (SessionImpl)holder.CreateSession(m.ChildType);
                try
                {
                    ls.Loaded[IdKey(ownerMap.Type, ownerId)] = owner;
                    return new ArrayList(Children(ls, m, ownerId));
                }
                finally { holder.ReleaseSession(ls); }
            });
            m.Property.SetValue(owner, c, null);
        }

        private static Array Children(SessionImpl s, ManyMap m, object ownerId)
        {
            ClassMap child = ClassMap.Get(m.ChildType);
            List<object> ps = new List<object>();
            StringBuilder sql = new StringBuilder("select * from " + (m.Table ?? child.Table) + " where " + m.ColumnKey + " = " + Param(ps, ownerId));
            if (!string.IsNullOrEmpty(child.Where)) sql.Append(" and (").Append(child.Where).Append(")");
            if (!string.IsNullOrEmpty(m.Where)) sql.Append(" and (").Append(m.Where).Append(")");
            if (!string.IsNullOrEmpty(m.OrderBy)) sql.Append(" order by ").Append(m.OrderBy);
            return Hydrate(s, m.ChildType, Rows(s, sql.ToString(), ps));
        }

        internal static object Load(SessionImpl s, Type type, object id, bool throwIfMissing)
        {
            ClassMap map = ClassMap.Get(type);
            id = FromDb(map.Key.Property.PropertyType, id);
            object entity;
            if (s.Loaded.TryGetValue(IdKey(type, id), out entity)) return entity;
            List<object> ps = new List<object>();
            string sql = "select * from " + map.Table + " where " + map.Key.Column + " = " + Param(ps, id);
            if (!string.IsNullOrEmpty(map.Where)) sql += " and (" + map.Where + ")";
            Array found = Hydrate(s, type, Rows(s, sql, ps));
            if (found.Length == 0)
            {
                if (throwIfMissing) throw new ObjectNotFoundException(id, type);
                return null;
            }
            return found.GetValue(0);
        }

        internal static Array Select(SessionImpl s, Type type, ICriterion[] criteria, Order[] orders)
        {
            ClassMap map = ClassMap.Get(type);
            List<object> ps = new List<object>();
            List<string> where = new List<string>();
            if (!string.IsNullOrEmpty(map.Where)) where.Add("(" + map.Where + ")");
            if (criteria != null)
                foreach (ICriterion c in criteria)
                    if (c != null) where.Add("(" + c.ToSqlString(type, map.Table, ps) + ")");
            string sql = "select * from " + map.Table;
            if (where.Count > 0) sql += " where " + string.Join(" and ", where.ToArray());
            if (orders != null && orders.Length > 0)
            {
                List<string> o = new List<string>();
                foreach (Order order in orders) if (order != null) o.Add(order.ToSqlString(map, map.Table));
                if (o.Count > 0) sql += " order by " + string.Join(",", o.ToArray());
            }
            return Hydrate(s, type, Rows(s, sql, ps));
        }

        /// <summary>Native SQL returning one mapped class; {alias.*}, {alias} and {alias.Property} are expanded.</summary>
        internal static Array NativeQuery(SessionImpl s, string sql, string alias, Type type)
        {
            ClassMap map = ClassMap.Get(type);
            if (!string.IsNullOrEmpty(alias))
            {
                string a = Regex.Escape(alias);
                sql = Regex.Replace(sql, @"\{" + a + @"\.\*\}", alias + ".*", RegexOptions.IgnoreCase);
                sql = Regex.Replace(sql, @"\{" + a + @"\}", alias, RegexOptions.IgnoreCase);
                sql = Regex.Replace(sql, @"\{" + a + @"\.(\w+)\}", mm => alias + "." + map.ColumnOf(mm.Groups[1].Value), RegexOptions.IgnoreCase);
            }
            return Hydrate(s, type, Rows(s, sql, null));
        }

        // ---------------------------------------------------------------- HQL subset

        private static readonly Regex HqlShape = new Regex(
            @"^\s*(?:select\s+(?<sel>.+?)\s+)?from\s+(?<ent>[\w.]+)(?:\s+(?:as\s+)?(?!(?:where|inner|left|join|order|group)\b)(?<alias>\w+))?" +
            @"(?<joins>(?:\s+(?:inner\s+|left\s+(?:outer\s+)?)?join\s+\w+\.\w+(?:\s+(?:as\s+)?(?!(?:where|inner|left|join|order|group)\b)\w+)?)*)" +
            @"(?<rest>\s+(?:where|order\s+by|group\s+by)\b.*)?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex HqlJoin = new Regex(@"(?<kind>(?:inner\s+|left\s+(?:outer\s+)?)?)join\s+(?<owner>\w+)\.(?<prop>\w+)(?:\s+(?:as\s+)?(?<alias>\w+))?", RegexOptions.IgnoreCase);

        internal static Type EntityType(string name)
        {
            foreach (Type t in ActiveRecordStarter.RegisteredTypes)
                if (t.Name == name || t.FullName == name) return t;
            throw new HibernateException("Unknown entity class in query: " + name);
        }

        /// <summary>Runs HQL; without a select clause it returns the root class's objects, else the selected values
        /// (one value per row, or object[] rows). scalar returns the first value of the first row.</summary>
        internal static IList Hql(SessionImpl s, string hql, bool scalar)
        {
            Match m = HqlShape.Match(hql);
            // Any query outside the select/from/join/where/order by/group by shape that HqlShape
            // accepts fails here, though NHibernate's parser would take it.
            if (!m.Success) throw new HibernateException("Query form not supported: " + hql);
            Type root = EntityType(m.Groups["ent"].Value);
            ClassMap rootMap = ClassMap.Get(root);
            string rootAlias = m.Groups["alias"].Success ? m.Groups["alias"].Value : root.Name;
            Dictionary<string, ClassMap> aliases = new Dictionary<string, ClassMap>(StringComparer.OrdinalIgnoreCase);
            aliases[rootAlias] = rootMap;
            StringBuilder from = new StringBuilder(rootMap.Table + " " + rootAlias);
            foreach (Match j in HqlJoin.Matches(m.Groups["joins"].Value))
            {
                ClassMap owner = aliases[j.Groups["owner"].Value];
                string prop = j.Groups["prop"].Value;
                string alias = j.Groups["alias"].Success ? j.Groups["alias"].Value : prop;
                string kind = j.Groups["kind"].Value.Trim().ToLowerInvariant().StartsWith("left") ? " left join " : " inner join ";
                BelongsMap b = owner.Belongs.Find(x => string.Equals(x.Property.Name, prop, StringComparison.OrdinalIgnoreCase));
                ManyMap many = owner.Many.Find(x => string.Equals(x.Property.Name, prop, StringComparison.OrdinalIgnoreCase));
                if (b != null)
                {
                    ClassMap target = ClassMap.Get(b.Property.PropertyType);
                    aliases[alias] = target;
                    from.Append(kind).Append(target.Table).Append(' ').Append(alias).Append(" on ")
                        .Append(j.Groups["owner"].Value).Append('.').Append(b.Column).Append(" = ").Append(alias).Append('.').Append(target.Key.Column);
                }
                else if (many != null)
                {
                    ClassMap target = ClassMap.Get(many.ChildType);
                    aliases[alias] = target;
                    from.Append(kind).Append(many.Table ?? target.Table).Append(' ').Append(alias).Append(" on ")
                        .Append(alias).Append('.').Append(many.ColumnKey).Append(" = ").Append(j.Groups["owner"].Value).Append('.').Append(owner.Key.Column);
                }
                else throw new HibernateException("No association " + prop + " on " + owner.Type.Name);
            }
            MatchEvaluator columns = x =>
            {
                ClassMap cm;
                return aliases.TryGetValue(x.Groups[1].Value, out cm) ? x.Groups[1].Value + "." + cm.ColumnOf(x.Groups[2].Value) : x.Value;
            };
            // alias.Association.id stands for the foreign key column itself
            MatchEvaluator keys = x =>
            {
                ClassMap cm;
                if (!aliases.TryGetValue(x.Groups[1].Value, out cm)) return x.Value;
                BelongsMap b = cm.Belongs.Find(y => string.Equals(y.Property.Name, x.Groups[2].Value, StringComparison.OrdinalIgnoreCase));
                if (b == null || !string.Equals(ClassMap.Get(b.Property.PropertyType).Key.Property.Name, x.Groups[3].Value, StringComparison.OrdinalIgnoreCase)) return x.Value;
                return x.Groups[1].Value + "." + b.Column;
            };
            string rest = m.Groups["rest"].Success ? Regex.Replace(Regex.Replace(m.Groups["rest"].Value, @"\b(\w+)\.(\w+)\.(\w+)\b", keys), @"\b(\w+)\.(\w+)\b", columns) : "";
            if (!string.IsNullOrEmpty(rootMap.Where))
            {
                string wherePart = rest, tail = "";
                Match o = Regex.Match(rest, @"\s(order|group)\s+by\s", RegexOptions.IgnoreCase);
                if (o.Success) { wherePart = rest.Substring(0, o.Index); tail = rest.Substring(o.Index); }
                Match wm = Regex.Match(wherePart, @"^\s*where\b", RegexOptions.IgnoreCase);
                wherePart = " where (" + rootMap.Where + ")" + (wm.Success ? " and (" + wherePart.Substring(wm.Length).Trim() + ")" : "");
                rest = wherePart + tail;
            }
            if (!m.Groups["sel"].Success)
            {
                // Without a select clause, only the root alias's objects come back, even when
                // joins are present. A one-to-many inner join can repeat the same instance once
                // per matching child. NHibernate returns an object[] of every joined entity per
                // row for the same query.
                Array found = Hydrate(s, root, Rows(s, "select " + rootAlias + ".* from " + from + rest, null));
                return new ArrayList(found);
            }
            string sel = Regex.Replace(m.Groups["sel"].Value, @"\b(\w+)\.(\w+)\b", columns);
            List<Dictionary<string, object>> rows;
            ArrayList list = new ArrayList();
            using (IDbCommand cmd = s.Command("select " + sel + " from " + from + rest, null))
            using (IDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    // Selected values are returned as the ADO.NET provider gives them, for example
                    // an enum column as its stored number. NHibernate converts selected properties
                    // through their mapped types.
                    if (r.FieldCount == 1) list.Add(r.IsDBNull(0) ? null : r.GetValue(0));
                    else
                    {
                        object[] row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                        list.Add(row);
                    }
                    if (scalar) break;
                }
            }
            return list;
        }

        // ---------------------------------------------------------------- writing

        internal static void Save(SessionImpl s, object entity)
        {
            ClassMap map = ClassMap.Get(entity.GetType());
            if (map.IsUnsaved(entity)) Insert(s, entity);
            else if (map.Generator == PrimaryKeyType.Assigned && !Exists(s, map, map.KeyOf(entity))) Insert(s, entity);
            else Update(s, entity);
        }

        private static bool Exists(SessionImpl s, ClassMap map, object id)
        {
            List<object> ps = new List<object>();
            using (IDbCommand cmd = s.Command("select count(*) from " + map.Table + " where " + map.Key.Column + " = " + Param(ps, id), ps))
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        private static object ForeignKey(BelongsMap b, object entity)
        {
            object other = b.Property.GetValue(entity, null);
            if (other == null) return DBNull.Value;
            ClassMap om = ClassMap.Get(other.GetType());
            // This throws a plain HibernateException. NHibernate reports the same case as
            // TransientObjectException, so code catching that type does not see this one.
            if (om.IsUnsaved(other)) throw new HibernateException("object references an unsaved transient instance: " + b.Property.Name + " of " + entity.GetType().Name);
            return om.KeyOf(other);
        }

        internal static void Insert(SessionImpl s, object entity)
        {
            ClassMap map = ClassMap.Get(entity.GetType());
            List<string> cols = new List<string>();
            List<string> vals = new List<string>();
            List<object> ps = new List<object>();
            if (map.Generator == PrimaryKeyType.Assigned)
            {
                cols.Add(map.Key.Column); vals.Add(Param(ps, ToDb(map.KeyOf(entity))));
            }
            foreach (PropMap p in map.Props)
                if (p.Insert) { cols.Add(p.Column); vals.Add(Param(ps, ToDb(p.Property.GetValue(entity, null)))); }
            // Every many-to-one column is written on insert and update here, because ClassMap
            // never copies BelongsTo's Insert and Update flags. Castle and NHibernate leave a
            // column out when those are false.
            foreach (BelongsMap b in map.Belongs) { cols.Add(b.Column); vals.Add(Param(ps, ForeignKey(b, entity))); }
            using (IDbCommand cmd = s.Command("insert into " + map.Table + " (" + string.Join(",", cols.ToArray()) + ") values (" + string.Join(",", vals.ToArray()) + ")", ps))
                cmd.ExecuteNonQuery();
            // Every generator except Assigned, HiLo, Sequence and Guid included, gets its key back
            // through the database's identity select after the insert. NHibernate generates those
            // keys itself.
            if (map.Generator != PrimaryKeyType.Assigned)
                using (IDbCommand cmd = s.Command(s.Settings.IdentitySelect, null))
                    map.Key.Property.SetValue(entity, FromDb(map.Key.Property.PropertyType, cmd.ExecuteScalar()), null);
            s.Loaded[IdKey(map.Type, map.KeyOf(entity))] = entity;
            CascadeSave(s, map, entity, false);
        }

        /// <summary>
        /// Writes run immediately and set every mapped column each time. NHibernate instead queues
        /// them until flush and updates only dirty objects.
        /// </summary>
        internal static void Update(SessionImpl s, object entity)
        {
            ClassMap map = ClassMap.Get(entity.GetType());
            List<string> sets = new List<string>();
            List<object> ps = new List<object>();
            foreach (PropMap p in map.Props)
                if (p.Update) sets.Add(p.Column + " = " + Param(ps, ToDb(p.Property.GetValue(entity, null))));
            foreach (BelongsMap b in map.Belongs) sets.Add(b.Column + " = " + Param(ps, ForeignKey(b, entity)));
            if (sets.Count > 0)
                using (IDbCommand cmd = s.Command("update " + map.Table + " set " + string.Join(",", sets.ToArray()) + " where " + map.Key.Column + " = " + Param(ps, map.KeyOf(entity)), ps))
                    cmd.ExecuteNonQuery();
            s.Loaded[IdKey(map.Type, map.KeyOf(entity))] = entity;
            CascadeSave(s, map, entity, true);
        }

        private static void CascadeSave(SessionImpl s, ClassMap map, object owner, bool orphans)
        {
            object ownerId = map.KeyOf(owner);
            foreach (ManyMap m in map.Many)
            {
                if (!m.CascadesSave) continue;
                IList items = m.Property.GetValue(owner, null) as IList;
                if (items == null) continue;
                PersistentCollection pc = items as PersistentCollection;
                if (pc != null && !pc.WasInitialized) continue;
                ClassMap child = ClassMap.Get(m.ChildType);
                HashSet<string> kept = new HashSet<string>();
                foreach (object item in items)
                {
                    if (item == null) continue;
                    Save(s, item);
                    kept.Add(Convert.ToString(child.KeyOf(item), CultureInfo.InvariantCulture));
                    if (!m.Inverse)
                    {
                        List<object> ps = new List<object>();
                        using (IDbCommand cmd = s.Command("update " + (m.Table ?? child.Table) + " set " + m.ColumnKey + " = " + Param(ps, ownerId) + " where " + child.Key.Column + " = " + Param(ps, child.KeyOf(item)), ps))
                            cmd.ExecuteNonQuery();
                    }
                }
                if (orphans && m.Cascade == ManyRelationCascadeEnum.AllDeleteOrphan)
                    foreach (object old in Children(s, m, ownerId))
                        if (!kept.Contains(Convert.ToString(child.KeyOf(old), CultureInfo.InvariantCulture))) Delete(s, old);
            }
        }

        /// <summary>
        /// The row and its cascaded children are deleted at once, in the order walked here.
        /// NHibernate defers deletes until flush.
        /// </summary>
        internal static void Delete(SessionImpl s, object entity)
        {
            ClassMap map = ClassMap.Get(entity.GetType());
            object id = map.KeyOf(entity);
            foreach (ManyMap m in map.Many)
            {
                if (!m.CascadesDelete) continue;
                IList items = m.Property.GetValue(entity, null) as IList;
                PersistentCollection pc = items as PersistentCollection;
                ArrayList children = new ArrayList(items == null || (pc != null && !pc.WasInitialized) ? (IList)Children(s, m, id) : items);
                foreach (object child in children) if (child != null && !ClassMap.Get(child.GetType()).IsUnsaved(child)) Delete(s, child);
            }
            List<object> ps = new List<object>();
            using (IDbCommand cmd = s.Command("delete from " + map.Table + " where " + map.Key.Column + " = " + Param(ps, id), ps))
                cmd.ExecuteNonQuery();
            s.Loaded.Remove(IdKey(map.Type, id));
        }
    }
}
