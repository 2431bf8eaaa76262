// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI): work items, their
// child work items, items (smart parts, presenters), named workspaces and services, and the module
// base class. Objects added through a work item get their [ServiceDependency] properties set from it.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>Marks a property (or constructor parameter) the work item fills with one of its services.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class ServiceDependencyAttribute : Attribute
    {
    }

    /// <summary>A module's entry class; the host creates it through a work item and calls Load.</summary>
    public abstract class ModuleInit
    {
        public virtual void AddServices()
        {
        }

        public virtual void Load()
        {
        }
    }

    /// <summary>Objects a work item holds, created through it.</summary>
    public class ManagedObjectCollection<TItem>
    {
        private readonly WorkItem owner;
        private readonly List<TItem> items = new List<TItem>();

        internal ManagedObjectCollection(WorkItem owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem
        {
            TTypeToBuild item = Activator.CreateInstance<TTypeToBuild>();
            Add(item);
            return item;
        }

        public void Add(TItem item)
        {
            owner.BuildUp(item);
            items.Add(item);
        }

        public bool Contains(TItem item)
        {
            return items.Contains(item);
        }
    }

    /// <summary>A work item: parent, children, items, workspaces by name, services by type.</summary>
    public class WorkItem
    {
        private WorkItem parent;
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public WorkItem()
        {
            WorkItems = new ManagedObjectCollection<WorkItem>(this);
            Items = new ManagedObjectCollection<object>(this);
            Workspaces = new WorkspaceCollection();
            services[typeof(IWorkItemTypeCatalogService)] = new WorkItemTypeCatalogService();
        }

        public WorkItem Parent
        {
            get { return parent; }
        }

        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }

        public ManagedObjectCollection<object> Items { get; private set; }

        public WorkspaceCollection Workspaces { get; private set; }

        public void AddService(Type serviceType, object service)
        {
            services[serviceType] = service;
        }

        /// <summary>A service of this work item or, failing that, of its parents; a WorkItem is asked for itself.</summary>
        public object GetService(Type serviceType)
        {
            for (WorkItem w = this; w != null; w = w.parent)
            {
                object s;
                if (w.services.TryGetValue(serviceType, out s))
                    return s;
            }
            if (serviceType.IsAssignableFrom(GetType()))
                return this;
            return null;
        }

        internal void BuildUp(object item)
        {
            WorkItem child = item as WorkItem;
            if (child != null)
            {
                child.parent = this;
                return;
            }
            foreach (PropertyInfo p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.CanWrite && p.IsDefined(typeof(ServiceDependencyAttribute), true))
                {
                    object service = GetService(p.PropertyType);
                    if (service == null)
                        throw new InvalidOperationException("Service " + p.PropertyType.FullName + " is not available.");
                    p.SetValue(item, service, null);
                }
            }
        }
    }

    /// <summary>The workspaces of a work item by name.</summary>
    public class WorkspaceCollection
    {
        private readonly Dictionary<string, IWorkspace> workspaces = new Dictionary<string, IWorkspace>();

        public IWorkspace this[string name]
        {
            get { return workspaces[name]; }
        }

        public void Add(IWorkspace workspace, string name)
        {
            workspaces[name] = workspace;
        }
    }
}
