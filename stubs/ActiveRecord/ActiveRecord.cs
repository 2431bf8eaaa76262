// Stands in for Castle.ActiveRecord (1.0 RC era, not served): the record bases with their finders and writes, the
// mediator, the starter, session and transaction scopes and scalar HQL queries, over the mapper in Mapper.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using Castle.ActiveRecord.Framework;
using Castle.ActiveRecord.Queries;
using NHibernate;
using NHibernate.Expression;

namespace Castle.ActiveRecord
{
    public class NotFoundException : ActiveRecordException
    {
        public NotFoundException(string message) : base(message) { }
    }

    public abstract class ActiveRecordBase
    {
        protected internal static ISessionFactoryHolder holder;

        /// <summary>Runs work on a session of the type's configuration (the current scope's, if any).</summary>
        internal static R Execute<R>(Type type, Func<SessionImpl, R> work)
        {
            if (holder == null)
                throw new ActiveRecordException("An ActiveRecord class (" + type.Name + ") was used but the framework seems not properly initialized. Did you forget about ActiveRecordStarter.Initialize() ?");
            if (!ActiveRecordStarter.IsRegistered(type))
                throw new ActiveRecordException("You have accessed an ActiveRecord class that wasn't properly initialized. The only explanation is that the call to ActiveRecordStarter.Initialize() didn't include " + type.FullName + " class");
            SessionImpl s = (SessionImpl)holder.CreateSession(type);
            try { return work(s); }
            catch (ActiveRecordException) { throw; }
            catch (Exception ex) { throw new ActiveRecordException("Could not perform the operation for " + type.Name, ex); }
            finally { holder.ReleaseSession(s); }
        }

        protected internal static void Create(object instance)
        {
            Execute(instance.GetType(), s => { Mapper.Insert(s, instance); return 0; });
        }

        protected internal static void Update(object instance)
        {
            Execute(instance.GetType(), s => { Mapper.Update(s, instance); return 0; });
        }

        protected internal static void Save(object instance)
        {
            Execute(instance.GetType(), s => { Mapper.Save(s, instance); return 0; });
        }

        protected internal static void Delete(object instance)
        {
            Execute(instance.GetType(), s => { Mapper.Delete(s, instance); return 0; });
        }

        protected internal static Array FindAll(Type targetType)
        {
            return FindAll(targetType, (Order[])null, (ICriterion[])null);
        }

        protected internal static Array FindAll(Type targetType, params ICriterion[] criterias)
        {
            return FindAll(targetType, (Order[])null, criterias);
        }

        protected internal static Array FindAll(Type targetType, Order[] orders, params ICriterion[] criterias)
        {
            return Execute(targetType, s => Mapper.Select(s, targetType, criterias, orders));
        }

        protected internal static object FindByPrimaryKey(Type targetType, object id)
        {
            return FindByPrimaryKey(targetType, id, true);
        }

        protected internal static object FindByPrimaryKey(Type targetType, object id, bool throwOnNotFound)
        {
            object found = Execute(targetType, s => Mapper.Load(s, targetType, id, false));
            if (found == null && throwOnNotFound)
                throw new NotFoundException("Could not find " + targetType.Name + " with id " + id);
            return found;
        }

        public static object ExecuteQuery(IActiveRecordQuery query)
        {
            return Execute(query.RootType, s => query.Execute(s));
        }

        public virtual void Create() { Create(this); }
        public virtual void Update() { Update(this); }
        public virtual void Save() { Save(this); }
        public virtual void Delete() { Delete(this); }
    }

    public abstract class ActiveRecordBase<T> : ActiveRecordBase where T : class
    {
        public static T Find(object id)
        {
            return (T)FindByPrimaryKey(typeof(T), id, true);
        }

        public static T[] FindAll()
        {
            return (T[])FindAll(typeof(T));
        }

        public static T[] FindAll(params ICriterion[] criterias)
        {
            return (T[])FindAll(typeof(T), criterias);
        }

        public static T[] FindAll(Order[] orders, params ICriterion[] criterias)
        {
            return (T[])FindAll(typeof(T), orders, criterias);
        }
    }

    public class ActiveRecordMediator
    {
        public static void Create(object instance) { ActiveRecordBase.Create(instance); }

        public static object FindByPrimaryKey(Type targetType, object id) { return ActiveRecordBase.FindByPrimaryKey(targetType, id, true); }
    }

    public sealed class ActiveRecordStarter
    {
        private static readonly HashSet<Type> registered = new HashSet<Type>();

        internal static IEnumerable<Type> RegisteredTypes
        {
            get { lock (registered) return new List<Type>(registered); }
        }

        internal static bool IsRegistered(Type type)
        {
            lock (registered) return registered.Contains(type);
        }

        /// <summary>Takes the database settings and the classes to map; classes without [ActiveRecord] are skipped.</summary>
        public static void Initialize(IConfigurationSource source, params Type[] types)
        {
            if (source == null) throw new ArgumentNullException("source");
            SessionFactoryHolder h = new SessionFactoryHolder(source);
            lock (registered)
            {
                foreach (Type t in types ?? new Type[0])
                {
                    if (Attribute.GetCustomAttribute(t, typeof(ActiveRecordAttribute), false) == null) continue;
                    ClassMap.Get(t);
                    registered.Add(t);
                }
            }
            ActiveRecordBase.holder = h;
        }
    }

    /// <summary>Within the scope every operation of the thread shares one session, so objects loaded in it are the
    /// same instances and lazy collections load through it.</summary>
    public class SessionScope : IDisposable
    {
        [ThreadStatic] private static Stack<SessionScope> scopes;
        internal SessionImpl session;
        private bool disposed;

        public SessionScope()
        {
            if (scopes == null) scopes = new Stack<SessionScope>();
            scopes.Push(this);
        }

        public static SessionScope Current
        {
            get { return scopes != null && scopes.Count > 0 ? scopes.Peek() : null; }
        }

        internal virtual ISession Session(SessionFactoryHolder h, Type type)
        {
            if (session == null) session = new SessionImpl(h.Settings(type));
            return session;
        }

        internal bool Owns(ISession s) { return s != null && s == session; }

        /// <summary>
        /// Flush does nothing in this stub, unlike Castle ActiveRecord, where SessionScope.Flush
        /// flushes the scope's sessions to the database.
        /// </summary>
        public void Flush() { }

        protected virtual void Closing() { }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            if (scopes != null && scopes.Count > 0 && scopes.Peek() == this) scopes.Pop();
            try { Closing(); }
            finally { if (session != null) session.Close(); }
        }
    }

    /// <summary>A scope whose session runs in one database transaction, committed at the end unless a rollback was voted.</summary>
    public class TransactionScope : SessionScope
    {
        private bool rollback;

        internal override ISession Session(SessionFactoryHolder h, Type type)
        {
            SessionImpl s = (SessionImpl)base.Session(h, type);
            if (s.Transaction == null) s.Transaction = s.Connection.BeginTransaction();
            return s;
        }

        public void VoteCommit() { }

        public void VoteRollBack() { rollback = true; }

        protected override void Closing()
        {
            if (session == null || session.Transaction == null) return;
            if (rollback) session.Transaction.Rollback();
            else session.Transaction.Commit();
            session.Transaction = null;
        }
    }
}

namespace Castle.ActiveRecord.Queries
{
    public interface IActiveRecordQuery
    {
        Type RootType { get; }
        object Execute(ISession session);
    }

    /// <summary>An HQL query returning one value (the first column of the first row, or null).</summary>
    public class ScalarQuery : IActiveRecordQuery
    {
        private readonly Type rootType;
        private readonly string query;

        public ScalarQuery(Type targetType, string query)
        {
            this.rootType = targetType;
            this.query = query;
        }

        public Type RootType { get { return rootType; } }

        public object Execute(ISession session)
        {
            IList list = Mapper.Hql((SessionImpl)session, query, true);
            return list.Count == 0 ? null : list[0];
        }
    }
}

namespace Castle.ActiveRecord.Framework.Config
{
    public class InPlaceConfigurationSource : IConfigurationSource
    {
        private readonly Dictionary<Type, IDictionary> properties = new Dictionary<Type, IDictionary>();

        public void Add(Type type, IDictionary props) { properties[type] = props; }

        public IDictionary GetProperties(Type type)
        {
            IDictionary p;
            return properties.TryGetValue(type, out p) ? p : null;
        }
    }
}
