// Stand-in for WCF RIA Services, server side (System.ServiceModel.DomainServices.Server, .Hosting, .EntityFramework),
// which no package serves: a domain service runs its query, invoke and insert/update/delete operations by name, in process.
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    /// <summary>Marks an association member whose entities travel with their owner.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute
    {
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> entries)
        {
            Entries = entries.ToList();
        }

        public IList<ChangeSetEntry> Entries { get; private set; }

        public T GetOriginal<T>(T clientEntity) where T : class
        {
            return (T)Entries.Single(e => e.Entity == clientEntity).OriginalEntity;
        }
    }

    public abstract class DomainService
    {
        public ChangeSet ChangeSet { get; private set; }

        /// <summary>Runs the query operation of that name: a public method returning IQueryable.</summary>
        public IEnumerable<object> Query(string queryName, object[] parameters)
        {
            MethodInfo method = GetType().GetMethod(queryName);
            if (method == null || !typeof(IQueryable).IsAssignableFrom(method.ReturnType))
                throw new InvalidOperationException("The domain service has no query operation " + queryName + ".");
            return ((IQueryable)Call(method, parameters)).Cast<object>().ToList();
        }

        /// <summary>Runs the [Invoke] operation of that name.</summary>
        public object Invoke(string operationName, object[] parameters)
        {
            MethodInfo method = GetType().GetMethod(operationName);
            if (method == null || !method.IsDefined(typeof(InvokeAttribute)))
                throw new InvalidOperationException("The domain service has no invoke operation " + operationName + ".");
            return Call(method, parameters);
        }

        /// <summary>Calls InsertX, UpdateX or DeleteX for each entry (X the entity's type name), then persists the change set.</summary>
        public void Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.Entries)
            {
                string name = entry.Operation + entry.Entity.GetType().Name;
                MethodInfo method = GetType().GetMethod(name, new[] { entry.Entity.GetType() });
                if (method == null)
                    throw new InvalidOperationException("The domain service has no operation " + name + ".");
                Call(method, new[] { entry.Entity });
            }
            PersistChangeSet();
        }

        protected abstract bool PersistChangeSet();

        private object Call(MethodInfo method, object[] parameters)
        {
            try
            {
                return method.Invoke(this, parameters);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public static class ObjectContextExtensions
    {
        /// <summary>Attaches the current entity as modified; its original values came back with it from the client.</summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : EntityObject
        {
            objectSet.Attach(current);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, Data.EntityState.Modified);
        }
    }
}
