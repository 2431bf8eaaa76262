// Stands in for NHibernate 1.x (not served; NHibernate 5 lacks the 1.x API these callers use): the session with its raw
// connection, criteria with SQL fragments, examples and orders, native SQL and HQL queries, the configuration's
// session factory with its driver, and the lazy collection. The work is done by Castle.ActiveRecord.Framework.Mapper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Castle.ActiveRecord.Framework;

namespace NHibernate
{
    public class HibernateException : ApplicationException
    {
        public HibernateException(string message) : base(message) { }
        public HibernateException(string message, Exception inner) : base(message, inner) { }
    }

    public class ObjectNotFoundException : HibernateException
    {
        public ObjectNotFoundException(object id, Type type) : base("No row with the given identifier exists: " + id + ", of class: " + type.FullName) { }
    }

    public interface ISession : IDisposable
    {
        IDbConnection Connection { get; }
        ICriteria CreateCriteria(Type persistentClass);
        IQuery CreateSQLQuery(string sql, string returnAlias, Type returnClass);
        IList Find(string query);
        void Flush();
        IDbConnection Close();
    }

    public interface IQuery
    {
        IList List();
    }

    public interface ICriteria
    {
        ICriteria Add(Expression.ICriterion expression);
        ICriteria AddOrder(Expression.Order order);
        IList List();
    }

    public interface ISessionFactory
    {
        ISession OpenSession();
        void Close();
    }

    /// <summary>A session: one connection (opened on first use) and the objects loaded through it by key.</summary>
    internal class SessionImpl : ISession
    {
        private readonly ConnectionSettings settings;
        private IDbConnection connection;
        internal IDbTransaction Transaction;
        internal readonly Dictionary<string, object> Loaded = new Dictionary<string, object>();
        internal bool Closed;

        internal SessionImpl(ConnectionSettings settings) { this.settings = settings; }

        internal ConnectionSettings Settings { get { return settings; } }

        public IDbConnection Connection
        {
            get
            {
                if (Closed) throw new HibernateException("Session is closed");
                if (connection == null)
                {
                    connection = settings.CreateConnection();
                    connection.Open();
                }
                return connection;
            }
        }

        internal IDbCommand Command(string sql, IList<object> parameters)
        {
            IDbCommand cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            if (Transaction != null) cmd.Transaction = Transaction;
            if (parameters != null)
                for (int i = 0; i < parameters.Count; i++)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    p.ParameterName = settings.ParameterName(i);
                    p.Value = parameters[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            return cmd;
        }

        public ICriteria CreateCriteria(Type persistentClass) { return new CriteriaImpl(this, persistentClass); }

        public IQuery CreateSQLQuery(string sql, string returnAlias, Type returnClass) { return new SqlQueryImpl(this, sql, returnAlias, returnClass); }

        public IList Find(string query) { return Mapper.Hql(this, query, false); }

        /// <summary>
        /// An empty body: nothing is written to the database here, unlike NHibernate, whose Flush
        /// sends the session's pending inserts, updates and deletes.
        /// </summary>
        public void Flush() { }

        /// <summary>
        /// Returns the connection it has just closed and disposed, or null when none was opened or
        /// it was closed before. NHibernate instead returns null for a connection the session
        /// opened itself and hands back only one the application supplied.
        /// </summary>
        public IDbConnection Close()
        {
            if (!Closed)
            {
                Closed = true;
                if (connection != null) { connection.Close(); connection.Dispose(); }
            }
            IDbConnection c = connection;
            connection = null;
            return c;
        }

        public void Dispose() { Close(); }
    }

    internal class CriteriaImpl : ICriteria
    {
        private readonly SessionImpl session;
        private readonly Type type;
        private readonly List<Expression.ICriterion> criteria = new List<Expression.ICriterion>();
        private readonly List<Expression.Order> orders = new List<Expression.Order>();

        internal CriteriaImpl(SessionImpl session, Type type) { this.session = session; this.type = type; }

        public ICriteria Add(Expression.ICriterion expression) { criteria.Add(expression); return this; }
        public ICriteria AddOrder(Expression.Order order) { orders.Add(order); return this; }

        public IList List()
        {
            return new ArrayList(Mapper.Select(session, type, criteria.ToArray(), orders.ToArray()));
        }
    }

    internal class SqlQueryImpl : IQuery
    {
        private readonly SessionImpl session;
        private readonly string sql, alias;
        private readonly Type type;

        internal SqlQueryImpl(SessionImpl session, string sql, string alias, Type type)
        {
            this.session = session; this.sql = sql; this.alias = alias; this.type = type;
        }

        public IList List() { return new ArrayList(Mapper.NativeQuery(session, sql, alias, type)); }
    }
}

namespace NHibernate.Expression
{
    public interface ICriterion
    {
        string ToSqlString(Type type, string alias, IList<object> parameters);
    }

    public class Expression
    {
        /// <summary>A SQL fragment used as it stands; {alias} stands for the table.</summary>
        public static ICriterion Sql(string sql) { return new SqlCriterion(sql); }
    }

    internal class SqlCriterion : ICriterion
    {
        private readonly string sql;
        internal SqlCriterion(string sql) { this.sql = sql; }
        public string ToSqlString(Type type, string alias, IList<object> parameters) { return sql.Replace("{alias}", alias); }
    }

    /// <summary>Query by example: every mapped property of the example that is not null, compared for equality.</summary>
    public class Example : ICriterion
    {
        private readonly object entity;
        protected Example(object entity) { this.entity = entity; }

        public static Example Create(object entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            return new Example(entity);
        }

        public string ToSqlString(Type type, string alias, IList<object> parameters)
        {
            ClassMap map = ClassMap.Get(entity.GetType());
            StringBuilder sb = new StringBuilder();
            foreach (PropMap p in map.Props)
            {
                object v = Mapper.ToDb(p.Property.GetValue(entity, null));
                if (v == DBNull.Value) continue;
                if (sb.Length > 0) sb.Append(" and ");
                sb.Append(alias).Append('.').Append(p.Column).Append(" = ").Append(Mapper.Param(parameters, v));
            }
            return sb.Length == 0 ? "1=1" : sb.ToString();
        }
    }

    public class Order
    {
        private readonly string propertyName;
        private readonly bool ascending;

        public Order(string propertyName, bool ascending) { this.propertyName = propertyName; this.ascending = ascending; }

        public static Order Asc(string propertyName) { return new Order(propertyName, true); }
        public static Order Desc(string propertyName) { return new Order(propertyName, false); }

        internal string ToSqlString(ClassMap map, string alias)
        {
            return alias + "." + map.ColumnOf(propertyName) + (ascending ? " asc" : " desc");
        }
    }
}

namespace NHibernate.Collection
{
    /// <summary>A one-to-many collection read from the database the first time it is used.</summary>
    public class PersistentCollection : IList
    {
        private readonly Func<IList> loader;
        private IList items;

        internal PersistentCollection(Func<IList> loader) { this.loader = loader; }

        public bool WasInitialized { get { return items != null; } }

        private IList Items
        {
            get
            {
                if (items == null) items = loader();
                return items;
            }
        }

        public object this[int index] { get { return Items[index]; } set { Items[index] = value; } }
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public int Count { get { return Items.Count; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
        public int Add(object value) { return Items.Add(value); }
        public void Clear() { Items.Clear(); }
        public bool Contains(object value) { return Items.Contains(value); }
        public int IndexOf(object value) { return Items.IndexOf(value); }
        public void Insert(int index, object value) { Items.Insert(index, value); }
        public void Remove(object value) { Items.Remove(value); }
        public void RemoveAt(int index) { Items.RemoveAt(index); }
        public void CopyTo(Array array, int index) { Items.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }
}

namespace NHibernate.Driver
{
    public interface IDriver
    {
        IDbConnection CreateConnection();
        IDbCommand CreateCommand();
    }
}

namespace NHibernate.Connection
{
    public interface IConnectionProvider
    {
        NHibernate.Driver.IDriver Driver { get; }
        IDbConnection GetConnection();
        void CloseConnection(IDbConnection conn);
    }
}

namespace NHibernate.Engine
{
    public interface ISessionFactoryImplementor : ISessionFactory
    {
        NHibernate.Connection.IConnectionProvider ConnectionProvider { get; }
        IDbConnection OpenConnection();
        void CloseConnection(IDbConnection conn);
    }
}

namespace NHibernate.Cfg
{
    /// <summary>The settings handed to ActiveRecordStarter (driver, dialect, connection string).</summary>
    public class Configuration
    {
        private readonly IDictionary properties;

        public Configuration(IDictionary properties) { this.properties = properties ?? new Hashtable(); }

        public IDictionary Properties { get { return properties; } }

        public ISessionFactory BuildSessionFactory() { return new SessionFactoryImpl(new ConnectionSettings(properties)); }
    }

    internal class SessionFactoryImpl : NHibernate.Engine.ISessionFactoryImplementor, NHibernate.Connection.IConnectionProvider, NHibernate.Driver.IDriver
    {
        private readonly ConnectionSettings settings;
        internal SessionFactoryImpl(ConnectionSettings settings) { this.settings = settings; }

        public ISession OpenSession() { return new SessionImpl(settings); }
        /// <summary>The factory holds no pool or cache of its own; each connection is closed by CloseConnection.</summary>
        public void Close() { }
        public NHibernate.Connection.IConnectionProvider ConnectionProvider { get { return this; } }
        public NHibernate.Driver.IDriver Driver { get { return this; } }
        public IDbConnection CreateConnection() { return settings.CreateConnection(); }
        public IDbCommand CreateCommand() { return settings.CreateCommand(); }

        public IDbConnection GetConnection()
        {
            IDbConnection c = settings.CreateConnection();
            c.Open();
            return c;
        }

        public IDbConnection OpenConnection() { return GetConnection(); }

        public void CloseConnection(IDbConnection conn)
        {
            if (conn == null) return;
            conn.Close();
            conn.Dispose();
        }
    }
}
