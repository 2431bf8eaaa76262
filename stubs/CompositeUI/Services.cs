// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI.Services): the
// catalog of work item types a module registers.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IWorkItemTypeCatalogService
    {
        ICollection<Type> RegisteredWorkItemTypes { get; }

        void RegisterWorkItem<TWorkItem>() where TWorkItem : WorkItem;
    }

    public class WorkItemTypeCatalogService : IWorkItemTypeCatalogService
    {
        private readonly List<Type> types = new List<Type>();

        public ICollection<Type> RegisteredWorkItemTypes
        {
            get { return types; }
        }

        public void RegisterWorkItem<TWorkItem>() where TWorkItem : WorkItem
        {
            if (!types.Contains(typeof(TWorkItem)))
                types.Add(typeof(TWorkItem));
        }
    }
}
