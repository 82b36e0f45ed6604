// Stand-in for the Microsoft.LightSwitch runtime: data services and data workspaces. A workspace makes its data
// services through the current tier's IDataServiceFactory; a data service runs its queries and saves through the
// tier's IDataServiceImplementation and maps the implementation entities back to common entities.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details
{
    /// <summary>What the runtime asks of a data service.</summary>
    internal interface IDataServiceRuntime
    {
        IDataService DataService { get; }
        IDataServiceImplementation Implementation { get; }
        string EntitySetName(Type entityType);
        object Wrap(IEntityImplementation implementation);
        object Create(Type entityType, IEntityImplementation implementation);
        IEnumerable<object> Execute(QueryRequest request);
        void Attach(IDataWorkspace workspace, IDataServiceImplementation implementation);
        object AddNew(Type entityType);
    }

    internal interface IQueryRuntime
    {
        IDataServiceRuntime Runtime { get; }
    }

    /// <summary>A query of a data service, run on enumeration.</summary>
    internal sealed class DataServiceQuery<T> : IDataServiceQueryable<T>, IQueryRuntime
    {
        private readonly IDataServiceRuntime runtime;
        private readonly QueryRequest request;

        public DataServiceQuery(IDataServiceRuntime runtime, QueryRequest request)
        {
            this.runtime = runtime;
            this.request = request;
        }

        public IDataServiceRuntime Runtime => runtime;

        public IDataServiceQueryable<T> Include(string path)
        {
            var included = new QueryRequest(request.Name, request.Arguments) { FilterMember = request.FilterMember, FilterValue = request.FilterValue };
            included.Includes.AddRange(request.Includes);
            included.Includes.Add(path);
            return new DataServiceQuery<T>(runtime, included);
        }

        public IEnumerator<T> GetEnumerator() => runtime.Execute(request).Cast<T>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            Details = new TDetails { DataService = (TDataService)this };
        }

        IDataServiceDetails IDataService.Details => Details;

        public void SaveChanges()
        {
            // This stub only calls the tier's save and then marks the sets saved. In LightSwitch,
            // SaveChanges first validates the changed entities and throws a ValidationException
            // when any has errors; this stub skips that check.
            Details.SaveChanges();
        }
    }

    internal interface IWorkspaceServices
    {
        IEnumerable<IDataService> DataServices { get; }
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : ObjectWithDetails<TDataWorkspace, TDetails>, IDataWorkspace, IWorkspaceServices
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        protected DataWorkspace()
        {
            Details = new TDetails { DataWorkspace = (TDataWorkspace)this };
        }

        IEnumerable<IDataService> IWorkspaceServices.DataServices => Details.DataServices;
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetails, IDataServiceRuntime
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        private Tier tier;
        private IDataServiceImplementation implementation;

        public TDataService DataService { get; internal set; }
        public IDataWorkspace DataWorkspace { get; private set; }

        IDataService IDataServiceRuntime.DataService => DataService;
        IDataServiceImplementation IDataServiceRuntime.Implementation => implementation;

        void IDataServiceRuntime.Attach(IDataWorkspace workspace, IDataServiceImplementation implementation)
        {
            DetailsSetEntry<TDataService, TDetails>.Declare();
            tier = Tier.Current;
            DataWorkspace = workspace;
            this.implementation = implementation;
        }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry) where TEntity : class
        {
            return entry.Item(dataService.Details).Value;
        }

        private IEnumerable<IEntitySetProperty> EntitySets =>
            DetailsSetEntry<TDataService, TDetails>.All.Select(e => e.GetItem((TDetails)this)).OfType<IEntitySetProperty>();

        string IDataServiceRuntime.EntitySetName(Type entityType) => EntitySets.Single(s => s.EntityType == entityType).Name;

        object IDataServiceRuntime.Wrap(IEntityImplementation implementation) => Wrap(implementation);

        private object Wrap(IEntityImplementation implementation)
        {
            if (implementation == null)
                return null;
            if (implementation.Host != null)
                return ((IEntityDetails)implementation.Host).Entity;
            return Create(EntitySets.Select(s => s.EntityType).Single(t => tier.ImplementationType(t) == implementation.GetType()), implementation);
        }

        object IDataServiceRuntime.AddNew(Type entityType) => EntitySets.Single(s => s.EntityType == entityType).AddNew();

        object IDataServiceRuntime.Create(Type entityType, IEntityImplementation implementation) => Create(entityType, implementation);

        private object Create(Type entityType, IEntityImplementation implementation)
        {
            object entitySet = EntitySets.Single(s => s.EntityType == entityType).Value;
            Type details = entityType.BaseType.GetGenericArguments()[1];
            return typeof(EntityDetails<,>).MakeGenericType(entityType, details)
                .GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new[] { entitySet, implementation });
        }

        IEnumerable<object> IDataServiceRuntime.Execute(QueryRequest request)
        {
            return implementation.ExecuteQuery(request).Select(Wrap).ToList();
        }

        internal void SaveChanges()
        {
            implementation.SaveChanges();
            foreach (IEntitySetProperty set in EntitySets)
                set.Saved();
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet>, new()
        where TPropertySet : DataServicePropertySet<TDataService, TDetails>, new()
        where TMethodSet : DataServiceMethodSet<TDataService, TDetails>, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties => DetailsSet<TDataService, TDetails>.Create(ref properties, (TDetails)this);
        public TMethodSet Methods => DetailsSet<TDataService, TDetails>.Create(ref methods, (TDetails)this);
    }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDataService, TDetails> where TDetails : class
    {
    }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDataService, TDetails> where TDetails : class
    {
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        public TDataWorkspace DataWorkspace { get; internal set; }

        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry)
            where TDataService : class, IDataService
        {
            return entry.Item(dataWorkspace.Details).Value;
        }

        /// <summary>The data services this workspace has made so far.</summary>
        public IEnumerable<IDataService> DataServices
        {
            get
            {
                DetailsSetEntry<TDataWorkspace, TDetails>.Declare();
                return DetailsSetEntry<TDataWorkspace, TDetails>.All.Select(e => e.GetItem((TDetails)this)).OfType<IDataServiceProperty>()
                    .Where(p => p.IsCreated).Select(p => p.DataService).ToList();
            }
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet>, new()
        where TPropertySet : DataWorkspacePropertySet<TDataWorkspace, TDetails>, new()
    {
        private TPropertySet properties;

        public TPropertySet Properties => DetailsSet<TDataWorkspace, TDetails>.Create(ref properties, (TDetails)this);
    }

    public class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsSet<TDataWorkspace, TDetails> where TDetails : class
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    internal interface IEntitySetProperty
    {
        string Name { get; }
        Type EntityType { get; }
        object Value { get; }
        object AddNew();
        void Saved();
    }

    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : IEntitySetProperty
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new() where TEntity : class
    {
        private readonly string name;

        private DataServiceEntitySetProperty(string name, TDetails details)
        {
            this.name = name;
            Value = new EntitySet<TEntity>(details, name);
        }

        public sealed class Data : DetailsData<DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        {
        }

        public sealed class Entry : DetailsEntry<TDataService, TDetails, Data, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override DataServiceEntitySetProperty<TDataService, TDetails, TEntity> Create(TDetails details) =>
                new DataServiceEntitySetProperty<TDataService, TDetails, TEntity>(Name, details);
        }

        public EntitySet<TEntity> Value { get; private set; }

        string IEntitySetProperty.Name => name;
        Type IEntitySetProperty.EntityType => typeof(TEntity);
        object IEntitySetProperty.Value => Value;
        object IEntitySetProperty.AddNew() => Value.AddNew();

        /// <summary>After a save, the entities added before it are no longer new.</summary>
        void IEntitySetProperty.Saved()
        {
            foreach (IEntityDetails details in Value.Details.Added)
                details.IsNewlyAdded = false;
            Value.Details.Added.Clear();
        }
    }

    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity>
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new() where TEntity : class
    {
        private readonly Entry entry;
        private readonly TDetails details;

        private CreateScalarQueryMethod(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public sealed class Data : DetailsData<CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        {
        }

        public sealed class Entry : DetailsEntry<TDataService, TDetails, Data, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override CreateScalarQueryMethod<TDataService, TDetails, TEntity> Create(TDetails details) =>
                new CreateScalarQueryMethod<TDataService, TDetails, TEntity>(this, details);
        }

        /// <summary>Runs the query of the method's name; a _SingleOrDefault query may find nothing, a _Single query must find one.</summary>
        public MethodInvocation<TDataService, TDetails> CreateInvocation(params object[] args)
        {
            return new MethodInvocation<TDataService, TDetails, TEntity>(() =>
            {
                IEnumerable<TEntity> found = ((IDataServiceRuntime)details).Execute(new QueryRequest(entry.Name, args)).Cast<TEntity>();
                return entry.Name.EndsWith("_SingleOrDefault") ? found.SingleOrDefault() : found.Single();
            });
        }
    }

    internal interface IDataServiceProperty
    {
        bool IsCreated { get; }
        IDataService DataService { get; }
    }

    public sealed class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : IDataServiceProperty
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TDataService : class, IDataService
    {
        private readonly TDetails details;
        private TDataService value;

        private DataWorkspaceDataServiceProperty(TDetails details)
        {
            this.details = details;
        }

        public sealed class Data : DetailsData<DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>>
        {
        }

        public sealed class Entry : DetailsEntry<TDataWorkspace, TDetails, Data, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> Create(TDetails details) =>
                new DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>(details);
        }

        /// <summary>The workspace's data service, made on first use by the tier's data service factory.</summary>
        public TDataService Value
        {
            get
            {
                if (value == null)
                {
                    var factory = Tier.Current.Container.GetExportedValue<IDataServiceFactory>();
                    var dataService = (TDataService)factory.CreateDataService(typeof(TDataService));
                    IDataServiceImplementation implementation = factory.CreateDataServiceImplementation(dataService);
                    ((IDataServiceRuntime)dataService.Details).Attach(details.DataWorkspace, implementation);
                    value = dataService;
                }
                return value;
            }
        }

        bool IDataServiceProperty.IsCreated => value != null;
        IDataService IDataServiceProperty.DataService => Value;
    }
}
