// Stands in for Castle.ActiveRecord's framework (not served): configuration source, starter, session holder and scopes,
// and the mapping metadata read from the attributes the models carry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using NHibernate;

namespace Castle.ActiveRecord.Framework
{
    public interface IConfigurationSource
    {
        IDictionary GetProperties(Type type);
    }

    public interface ISessionFactoryHolder
    {
        ISession CreateSession(Type type);
        void ReleaseSession(ISession session);
        NHibernate.Cfg.Configuration GetConfiguration(Type type);
    }

    public class ActiveRecordException : ApplicationException
    {
        public ActiveRecordException(string message) : base(message) { }
        public ActiveRecordException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Driver, parameter and identity forms of the database named by hibernate.connection.driver_class.</summary>
    internal class ConnectionSettings
    {
        internal enum Kind { SQLite, SqlServer, OleDb }
        internal readonly Kind DriverKind;
        internal readonly string ConnectionString;

        internal ConnectionSettings(IDictionary properties)
        {
            string driver = Convert.ToString(properties["hibernate.connection.driver_class"]);
            ConnectionString = Convert.ToString(properties["hibernate.connection.connection_string"]);
            if (driver.IndexOf("SQLite", StringComparison.OrdinalIgnoreCase) >= 0) DriverKind = Kind.SQLite;
            else if (driver.IndexOf("SqlClient", StringComparison.OrdinalIgnoreCase) >= 0) DriverKind = Kind.SqlServer;
            else if (driver.IndexOf("OleDb", StringComparison.OrdinalIgnoreCase) >= 0) DriverKind = Kind.OleDb;
            else throw new HibernateException("Unsupported hibernate.connection.driver_class: '" + driver + "'");
        }

        internal IDbConnection CreateConnection()
        {
            switch (DriverKind)
            {
                case Kind.SQLite: return new System.Data.SQLite.SQLiteConnection(ConnectionString);
                case Kind.SqlServer: return new System.Data.SqlClient.SqlConnection(ConnectionString);
                default: return new System.Data.OleDb.OleDbConnection(ConnectionString);
            }
        }

        internal IDbCommand CreateCommand()
        {
            switch (DriverKind)
            {
                case Kind.SQLite: return new System.Data.SQLite.SQLiteCommand();
                case Kind.SqlServer: return new System.Data.SqlClient.SqlCommand();
                default: return new System.Data.OleDb.OleDbCommand();
            }
        }

        internal string ParameterName(int i) { return DriverKind == Kind.OleDb ? "?" : "@p" + i; }

        internal string ParameterMarker(int i) { return DriverKind == Kind.OleDb ? "?" : "@p" + i; }

        internal string IdentitySelect
        {
            get
            {
                switch (DriverKind)
                {
                    case Kind.SQLite: return "select last_insert_rowid()";
                    case Kind.SqlServer: return "select SCOPE_IDENTITY()";
                    default: return "select @@IDENTITY";
                }
            }
        }
    }

    /// <summary>Holds the configuration ActiveRecordStarter was given and hands out sessions; inside a SessionScope or
    /// TransactionScope every session is the scope's own.</summary>
    internal class SessionFactoryHolder : ISessionFactoryHolder
    {
        private readonly IConfigurationSource source;
        internal readonly HashSet<Type> Types = new HashSet<Type>();

        internal SessionFactoryHolder(IConfigurationSource source) { this.source = source; }

        internal ConnectionSettings Settings(Type type) { return new ConnectionSettings(Properties(type)); }

        private IDictionary Properties(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                IDictionary p = source.GetProperties(t);
                if (p != null) return p;
            }
            IDictionary d = source.GetProperties(typeof(ActiveRecordBase));
            if (d == null) throw new ActiveRecordException("No configuration for " + type.FullName);
            return d;
        }

        public ISession CreateSession(Type type)
        {
            SessionScope scope = SessionScope.Current;
            if (scope != null) return scope.Session(this, type);
            // Outside a scope, each call returns a new SessionImpl that runs SQL over ADO.NET. No
            // NHibernate session factory is ever built from the mappings here.
            return new SessionImpl(Settings(type));
        }

        public void ReleaseSession(ISession session)
        {
            SessionScope scope = SessionScope.Current;
            if (scope != null && scope.Owns(session)) return;
            session.Close();
        }

        /// <summary>
        /// This returns a fresh Configuration that holds only the connection properties, with no
        /// classes mapped into it. Castle's holder returns the configuration its classes were
        /// registered in.
        /// </summary>
        public NHibernate.Cfg.Configuration GetConfiguration(Type type) { return new NHibernate.Cfg.Configuration(Properties(type)); }
    }

    internal class PropMap
    {
        internal PropertyInfo Property;
        internal string Column;
        internal bool Insert = true, Update = true;
    }

    internal class BelongsMap
    {
        internal PropertyInfo Property;
        internal string Column;
    }

    internal class ManyMap
    {
        internal PropertyInfo Property;
        internal Type ChildType;
        internal string ColumnKey, Table, OrderBy, Where;
        internal ManyRelationCascadeEnum Cascade;
        internal bool Inverse, Lazy;

        internal bool CascadesSave
        {
            get { return Cascade == ManyRelationCascadeEnum.All || Cascade == ManyRelationCascadeEnum.AllDeleteOrphan || Cascade == ManyRelationCascadeEnum.SaveUpdate; }
        }

        internal bool CascadesDelete
        {
            get { return Cascade == ManyRelationCascadeEnum.All || Cascade == ManyRelationCascadeEnum.AllDeleteOrphan || Cascade == ManyRelationCascadeEnum.Delete; }
        }
    }

    /// <summary>The mapping of one [ActiveRecord] class, read from its attributes.</summary>
    internal class ClassMap
    {
        private static readonly Dictionary<Type, ClassMap> maps = new Dictionary<Type, ClassMap>();

        internal Type Type;
        internal string Table, Where;
        internal PropMap Key;
        internal PrimaryKeyType Generator;
        internal readonly List<PropMap> Props = new List<PropMap>();
        internal readonly List<BelongsMap> Belongs = new List<BelongsMap>();
        internal readonly List<ManyMap> Many = new List<ManyMap>();

        internal static ClassMap Get(Type type)
        {
            lock (maps)
            {
                ClassMap m;
                if (maps.TryGetValue(type, out m)) return m;
                ActiveRecordAttribute ar = (ActiveRecordAttribute)Attribute.GetCustomAttribute(type, typeof(ActiveRecordAttribute), false);
                if (ar == null) throw new ActiveRecordException("The type " + type.FullName + " is not an ActiveRecord type: it has no [ActiveRecord]");
                m = new ClassMap { Type = type, Table = ar.Table ?? type.Name, Where = ar.Where };
                foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    PrimaryKeyAttribute pk = (PrimaryKeyAttribute)Attribute.GetCustomAttribute(p, typeof(PrimaryKeyAttribute));
                    PropertyAttribute pa = (PropertyAttribute)Attribute.GetCustomAttribute(p, typeof(PropertyAttribute));
                    BelongsToAttribute bt = (BelongsToAttribute)Attribute.GetCustomAttribute(p, typeof(BelongsToAttribute));
                    HasManyAttribute hm = (HasManyAttribute)Attribute.GetCustomAttribute(p, typeof(HasManyAttribute));
                    if (pk != null)
                    {
                        m.Key = new PropMap { Property = p, Column = pk.Column ?? p.Name };
                        m.Generator = pk.Generator;
                    }
                    else if (pa != null) m.Props.Add(new PropMap { Property = p, Column = pa.Column ?? p.Name, Insert = pa.Insert, Update = pa.Update });
                    else if (bt != null) m.Belongs.Add(new BelongsMap { Property = p, Column = bt.Column ?? p.Name });
                    else if (hm != null)
                    {
                        Type child = hm.MapType;
                        // The child type comes only from MapType in this stub, so a HasMany
                        // without it leaves ChildType null. Castle also takes it from a generic
                        // collection's element type.
                        m.Many.Add(new ManyMap
                        {
                            Property = p, ChildType = child, ColumnKey = hm.ColumnKey ?? type.Name + "_ID",
                            Table = hm.Table, OrderBy = hm.OrderBy, Where = hm.Where,
                            Cascade = hm.Cascade, Inverse = hm.Inverse, Lazy = hm.Lazy
                        });
                    }
                }
                if (m.Key == null) throw new ActiveRecordException("The type " + type.FullName + " has no [PrimaryKey]");
                maps[type] = m;
                return m;
            }
        }

        /// <summary>The column of a mapped property (key, property or many-to-one); other names stand as given.</summary>
        internal string ColumnOf(string name)
        {
            name = name.Trim();
            if (string.Equals(Key.Property.Name, name, StringComparison.OrdinalIgnoreCase)) return Key.Column;
            foreach (PropMap p in Props) if (string.Equals(p.Property.Name, name, StringComparison.OrdinalIgnoreCase)) return p.Column;
            foreach (BelongsMap b in Belongs) if (string.Equals(b.Property.Name, name, StringComparison.OrdinalIgnoreCase)) return b.Column;
            return name;
        }

        internal object KeyOf(object entity) { return Key.Property.GetValue(entity, null); }

        /// <summary>Native keys are unsaved while they hold their type's default (0).</summary>
        internal bool IsUnsaved(object entity)
        {
            object id = KeyOf(entity);
            if (id == null) return true;
            if (Generator == PrimaryKeyType.Assigned) return false;
            return Convert.ToInt64(id) == 0;
        }
    }
}
