// Stand-in for the Microsoft.LightSwitch server runtime: the data service implementation over an ObjectContext that
// runs the data service's entries (entity-set Can*/Validate/-ing/-ed hooks, operation and query hooks with
// PreprocessQuery), and the domain service that answers the client through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    /// <summary>An entry of a server data service's DetailsClass, found by the data service type and its name.</summary>
    public abstract class ServerEntry
    {
        private static readonly Dictionary<string, ServerEntry> all = new Dictionary<string, ServerEntry>();

        internal ServerEntry(Type dataServiceType, string name)
        {
            lock (all)
                all[dataServiceType.FullName + "/" + name] = this;
        }

        internal static T Find<T>(object dataService, string name) where T : ServerEntry
        {
            Type type = dataService.GetType();
            Type details = type.GetNestedType("DetailsClass");
            if (details != null)
                RuntimeHelpers.RunClassConstructor(details.TypeHandle);
            ServerEntry entry;
            lock (all)
                all.TryGetValue(type.FullName + "/" + name, out entry);
            return entry as T ?? throw new InvalidOperationException(type.Name + " has no " + name + ".");
        }
    }

    public abstract class EntitySetEntryBase : ServerEntry
    {
        internal EntitySetEntryBase(Type dataServiceType, string name)
            : base(dataServiceType, name)
        {
        }

        internal abstract EntitySetCan Can(object dataService);
        internal abstract void Validate(object dataService, object entity);
        internal abstract void Before(EntityState state, object dataService, object entity);
        internal abstract void After(EntityState state, object dataService, object entity);
    }

    public sealed class EntitySetEntry<TDataService, TEntity> : EntitySetEntryBase
    {
        private readonly Func<TDataService, bool> canInsert, canUpdate, canDelete, canRead;
        private readonly Action<TDataService, TEntity> inserting, inserted, updating, updated, deleting, deleted;
        private readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate;

        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate, Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted, Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted, Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate)
            : base(typeof(TDataService), name)
        {
            this.canInsert = canInsert;
            this.canUpdate = canUpdate;
            this.canDelete = canDelete;
            this.canRead = canRead;
            this.inserting = inserting;
            this.inserted = inserted;
            this.updating = updating;
            this.updated = updated;
            this.deleting = deleting;
            this.deleted = deleted;
            this.validate = validate;
        }

        internal override EntitySetCan Can(object dataService)
        {
            var d = (TDataService)dataService;
            return (canInsert(d) ? EntitySetCan.Insert : 0) | (canUpdate(d) ? EntitySetCan.Update : 0)
                | (canDelete(d) ? EntitySetCan.Delete : 0) | (canRead(d) ? EntitySetCan.Read : 0);
        }

        /// <summary>
        /// The results builder is created fresh for each call and dropped once the hook returns, so
        /// an error the hook adds to it does not stop SaveChanges in this stub, unlike LightSwitch,
        /// where validation errors reported for an entity make the save fail.
        /// </summary>
        internal override void Validate(object dataService, object entity) => validate((TDataService)dataService, (TEntity)entity, new EntitySetValidationResultsBuilder());

        internal override void Before(EntityState state, object dataService, object entity) =>
            (state == EntityState.Added ? inserting : state == EntityState.Modified ? updating : deleting)((TDataService)dataService, (TEntity)entity);

        internal override void After(EntityState state, object dataService, object entity) =>
            (state == EntityState.Added ? inserted : state == EntityState.Modified ? updated : deleted)((TDataService)dataService, (TEntity)entity);
    }

    public abstract class OperationEntryBase : ServerEntry
    {
        internal OperationEntryBase(Type dataServiceType, string name)
            : base(dataServiceType, name)
        {
        }

        internal abstract bool CanExecute(object dataService);
        internal abstract void Executing(object dataService, object[] args);
        internal abstract void Executed(object dataService, object[] args);
        internal abstract void Failed(object dataService, object[] args, Exception error);

        /// <summary>Runs the operation between its Executing and Executed (or Failed) hooks, if CanExecute allows.</summary>
        internal T Run<T>(object dataService, string name, object[] args, Func<T> operation)
        {
            if (!CanExecute(dataService))
                throw new UnauthorizedAccessException("You do not have permission to run " + name + ".");
            Executing(dataService, args);
            try
            {
                T result = operation();
                Executed(dataService, args);
                return result;
            }
            catch (Exception e)
            {
                Failed(dataService, args, e);
                throw;
            }
        }
    }

    internal interface IQueryEntry
    {
        Type EntityType { get; }
        IEnumerable<object> Preprocess(object dataService, object[] args, IEnumerable<object> entities);
    }

    public class OperationEntry<TDataService> : OperationEntryBase
    {
        private readonly Func<TDataService, bool, bool> canExecute;
        private readonly Action<TDataService, object[]> executing, executed;
        private readonly Action<TDataService, object[], Exception> failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed,
            Action<TDataService, object[], Exception> failed)
            : base(typeof(TDataService), name)
        {
            this.canExecute = canExecute;
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
        }

        internal override bool CanExecute(object dataService) => canExecute((TDataService)dataService, true);
        internal override void Executing(object dataService, object[] args) => executing((TDataService)dataService, args);
        internal override void Executed(object dataService, object[] args) => executed((TDataService)dataService, args);
        internal override void Failed(object dataService, object[] args, Exception error) => failed((TDataService)dataService, args, error);
    }

    public sealed class QueryOperationEntry<TDataService, TEntity> : OperationEntry<TDataService>, IQueryEntry
    {
        private readonly Func<TDataService, object[], IQueryable> preprocessQuery;

        public QueryOperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed,
            Action<TDataService, object[], Exception> failed, Func<TDataService, object[], IQueryable> preprocessQuery)
            : base(name, canExecute, executing, executed, failed)
        {
            this.preprocessQuery = preprocessQuery;
        }

        Type IQueryEntry.EntityType => typeof(TEntity);

        /// <summary>PreprocessQuery receives the arguments followed by the query over the common entities.</summary>
        IEnumerable<object> IQueryEntry.Preprocess(object dataService, object[] args, IEnumerable<object> entities) =>
            preprocessQuery((TDataService)dataService, args.Concat(new object[] { entities.Cast<TEntity>().ToList().AsQueryable() }).ToArray()).Cast<object>();
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : System.Data.Objects.ObjectContext
    {
        private readonly IDataService dataService;
        private TContext context;

        protected DataServiceImplementation(IDataService dataService)
        {
            this.dataService = dataService;
        }

        internal TContext ObjectContext => context ?? (context = CreateObjectContext());

        private IDataServiceRuntime Runtime => (IDataServiceRuntime)dataService.Details;

        protected abstract TContext CreateObjectContext();

        protected virtual object CreateObject(Type type) => Activator.CreateInstance(type);

        internal object NewObject(Type type) => CreateObject(type);

        protected virtual IEntityImplementation CreateEntityImplementation<T>() => null;

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>() => CreateEntityImplementation<T>();

        /// <summary>The entity connection string for the named connection string of the configuration file.</summary>
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string defaultProviderName)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (setting == null)
                throw new InvalidOperationException("The configuration file has no connection string named " + connectionStringName + ".");
            var builder = new DbConnectionStringBuilder();
            builder["metadata"] = metadata;
            builder["provider"] = string.IsNullOrEmpty(setting.ProviderName) ? defaultProviderName : setting.ProviderName;
            builder["provider connection string"] = setting.ConnectionString;
            return builder.ConnectionString;
        }

        protected ObjectQuery<T> CreateQuery<T>(string queryString) where T : EntityObject => ObjectContext.CreateQuery<T>(queryString);

        /// <summary>The result of this implementation's query method of that name.</summary>
        protected IQueryable<T> GetQuery<T>(string queryName, params object[] parameters) => (IQueryable<T>)Call(queryName, parameters);

        private object Call(string queryName, object[] parameters)
        {
            try
            {
                return GetType().GetMethod(queryName).Invoke(this, parameters);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void AddEntity(IEntityImplementation entity, string entitySetName) => ObjectContext.AddObject(entitySetName, entity);

        public void DeleteEntity(IEntityImplementation entity) => ObjectContext.DeleteObject(entity);

        public IEnumerable<IEntityImplementation> ExecuteQuery(QueryRequest request)
        {
            var query = ServerEntry.Find<OperationEntryBase>(dataService, request.Name);
            string entitySet = Runtime.EntitySetName(((IQueryEntry)query).EntityType);
            if ((ServerEntry.Find<EntitySetEntryBase>(dataService, entitySet).Can(dataService) & EntitySetCan.Read) == 0)
                throw new UnauthorizedAccessException("You do not have permission to read " + entitySet + ".");
            return query.Run(dataService, request.Name, request.Arguments, () =>
            {
                IEnumerable<object> entities = ((IEnumerable)Call(request.Name, request.Arguments)).Cast<IEntityImplementation>().Select(Runtime.Wrap);
                List<IEntityImplementation> result = ((IQueryEntry)query).Preprocess(dataService, request.Arguments, entities)
                    .Select(e => ((IEntityObject)e).Details.Implementation).Where(request.Passes).ToList();
                foreach (IEntityImplementation e in result)
                    foreach (string path in request.Includes)
                        e.GetType().GetProperty(path).GetValue(e);
                return result;
            });
        }

        public int GetEntitySetCanInformation(string entitySetName) => (int)ServerEntry.Find<EntitySetEntryBase>(dataService, entitySetName).Can(dataService);

        internal bool CanExecuteOperation(string operationName) => ServerEntry.Find<OperationEntryBase>(dataService, operationName).CanExecute(dataService);

        /// <summary>Checks and validates every change, runs the -ing hooks, saves the context, then runs the -ed hooks.</summary>
        public void SaveChanges()
        {
            ServerEntry.Find<OperationEntryBase>(dataService, "SaveChanges").Run(dataService, "SaveChanges", new object[0], () =>
            {
                var changes = ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted)
                    .Select(e => new { e.State, e.EntitySetName, Entity = Runtime.Wrap((IEntityImplementation)e.Entity), Set = ServerEntry.Find<EntitySetEntryBase>(dataService, e.EntitySetName) })
                    .ToList();
                foreach (var change in changes)
                {
                    EntitySetCan needed = change.State == EntityState.Added ? EntitySetCan.Insert : change.State == EntityState.Modified ? EntitySetCan.Update : EntitySetCan.Delete;
                    if ((change.Set.Can(dataService) & needed) == 0)
                        throw new UnauthorizedAccessException("You do not have permission to " + needed.ToString().ToLowerInvariant() + " " + change.EntitySetName + ".");
                    change.Set.Validate(dataService, change.Entity);
                }
                foreach (var change in changes)
                    change.Set.Before(change.State, dataService, change.Entity);
                ObjectContext.SaveChanges();
                foreach (var change in changes)
                    change.Set.After(change.State, dataService, change.Entity);
                return changes.Count;
            });
        }
    }

    internal interface IObjectFactory
    {
        object CreateObject(Type type);
    }

    public abstract class DomainService<TContext> : System.ServiceModel.DomainServices.Server.DomainService, IObjectFactory where TContext : System.Data.Objects.ObjectContext
    {
        private IDataService dataService;

        private IDataService DataService => dataService ?? (dataService = CreateDataService());

        private DataServiceImplementation<TContext> Implementation => (DataServiceImplementation<TContext>)((IDataServiceRuntime)DataService.Details).Implementation;

        protected TContext ObjectContext => Implementation.ObjectContext;

        protected abstract IDataService CreateDataService();

        /// <summary>The query of that name through the server data service, filtered and expanded as the frameworkOperators say.</summary>
        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, params object[] parameters) =>
            Implementation.ExecuteQuery(QueryRequest.Parse(queryName, frameworkOperators, parameters)).Cast<T>().ToList().AsQueryable();

        protected void DeleteEntity(object entity) => ObjectContext.DeleteObject(entity);

        protected int GetEntitySetCanInformation(string entitySetName) => Implementation.GetEntitySetCanInformation(entitySetName);

        protected bool CanExecuteOperation(string operationName) => Implementation.CanExecuteOperation(operationName);

        /// <summary>Saves the change set through the server data service, so that its hooks run.</summary>
        protected override bool PersistChangeSet()
        {
            DataService.SaveChanges();
            return true;
        }

        object IObjectFactory.CreateObject(Type type) => Implementation.NewObject(type);
    }
}
