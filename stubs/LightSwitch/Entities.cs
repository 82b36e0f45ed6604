// Stand-in for the Microsoft.LightSwitch runtime: common entities. An entity keeps its values in its tier's
// implementation entity; navigation maps each implementation entity back to its one common entity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using EdmRelationshipNavigationPropertyAttribute = System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute;
using EdmScalarPropertyAttribute = System.Data.Objects.DataClasses.EdmScalarPropertyAttribute;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework.Base
{
    internal interface IEntityObject
    {
        IEntityDetails Details { get; }
        void Delete();
    }

    internal interface IEntityDetails
    {
        object Entity { get; }
        IEntityImplementation Implementation { get; }
        bool IsNewlyAdded { get; set; }
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, IEntityObject, INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            EntitySet = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        IEntityDetails IEntityObject.Details => Details;

        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Delete()
        {
            Details.Delete();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    internal interface IReferenceEntry
    {
        string Name { get; }
        void Refresh(object details);
    }

    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost, IEntityDetails
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry entry;

        public sealed class Entry
        {
            internal readonly Func<EntitySet<TEntity>, TEntity> CreateNew;
            internal readonly Action<TEntity> Created;

            /// <summary>
            /// This stub ignores allowSaveWithErrors. In LightSwitch it is the entity's
            /// AllowSaveWithErrors hook, which decides whether the entity may be saved while it has
            /// validation errors.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                CreateNew = createNew;
                Created = created;
                entry = this;
            }
        }

        public TEntity Entity { get; private set; }
        public EntitySet<TEntity> EntitySet => Entity.EntitySet;
        public bool IsNewlyAdded { get; private set; }
        internal IEntityImplementation Implementation;

        object IEntityDetails.Entity => Entity;
        IEntityImplementation IEntityDetails.Implementation => Implementation;

        bool IEntityDetails.IsNewlyAdded
        {
            get { return IsNewlyAdded; }
            set { IsNewlyAdded = value; }
        }

        public static void Initialize(TEntity entity)
        {
            entity.Details = new TDetails { Entity = entity };
        }

        /// <summary>A common entity in the set for an implementation entity, new (added to the tier) or loaded.</summary>
        internal static TEntity Create(EntitySet<TEntity> entitySet, IEntityImplementation implementation)
        {
            DetailsSetEntry<TEntity, TDetails>.Declare();
            TEntity e = entry.CreateNew(entitySet);
            bool isNew = implementation == null;
            IDataServiceImplementation tier = entitySet.Details.Runtime.Implementation;
            e.Details.Implementation = implementation ?? tier.CreateEntityImplementation<TEntity>();
            e.Details.Implementation.Initialize(e.Details);
            if (isNew)
            {
                e.Details.IsNewlyAdded = true;
                entitySet.Details.Added.Add(e.Details);
                tier.AddEntity(e.Details.Implementation, entitySet.Details.Name);
                entry.Created(e);
            }
            return e;
        }

        internal void Delete()
        {
            EntitySet.Details.Require(EntitySetCan.Delete, "delete from");
            EntitySet.Details.Runtime.Implementation.DeleteEntity(Implementation);
        }

        internal void RequireUpdate()
        {
            if (!IsNewlyAdded)
                EntitySet.Details.Require(EntitySetCan.Update, "edit");
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            var reference = DetailsSetEntry<TEntity, TDetails>.All.OfType<IReferenceEntry>().FirstOrDefault(r => r.Name == propertyName);
            if (reference != null)
                reference.Refresh(this);
            else
                Entity.OnPropertyChanged(propertyName);
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.Item(entity.Details).Value;
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.Item(entity.Details).Value = value;
        }

        public static TRef GetValue<TRef>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry) where TRef : class
        {
            return entry.Item(entity.Details).Value;
        }

        public static void SetValue<TRef>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, TRef value) where TRef : class
        {
            entry.Item(entity.Details).Value = value;
        }

        public static EntityCollection<TItem> GetValue<TItem>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TItem>.Entry entry) where TItem : class
        {
            return entry.Item(entity.Details).Value;
        }

        public static IDataServiceQueryable<TItem> GetQuery<TItem>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TItem>.Entry entry) where TItem : class
        {
            return (IDataServiceQueryable<TItem>)((ILoadableProperty)entry.Item(entity.Details)).Loader;
        }

        /// <summary>The common entities of a navigation collection; the first read loads them with the property's loader.</summary>
        public IEnumerable<TItem> GetReferencedEntities<TItem, TItemDetails>(EntityCollectionProperty<TEntity, TDetails, TItem>.Entry entry, ref EntityCollectionProperty<TEntity, TDetails, TItem>.Data data)
            where TItem : EntityObject<TItem, TItemDetails> where TItemDetails : EntityDetails<TItem, TItemDetails>, new()
        {
            EntityCollectionProperty<TEntity, TDetails, TItem> property = data.Item;
            if (!property.IsLoaded && !IsNewlyAdded)
            {
                property.IsLoaded = true;
                ((IDataServiceQueryable<TItem>)property.Loader).ToList();
            }
            return entry.GetEntityCollection((TDetails)this).Cast<IEntityImplementation>().Select(i => (TItem)EntitySet.Details.Runtime.Wrap(i)).ToList();
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : EntityCommandSet<TEntity, TDetails>, new()
        where TMethodSet : EntityMethodSet<TEntity, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TImplementation ImplementationEntity => (TImplementation)Implementation;
        public TPropertySet Properties => DetailsSet<TEntity, TDetails>.Create(ref properties, (TDetails)this);
        public TCommandSet Commands => DetailsSet<TEntity, TDetails>.Create(ref commands, (TDetails)this);
        public TMethodSet Methods => DetailsSet<TEntity, TDetails>.Create(ref methods, (TDetails)this);

        public TRef GetImplementationValue<TRef, TRefDetails>(EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TRef>.Data data, Func<TImplementation, IEntityImplementation> getter)
            where TRef : EntityObject<TRef, TRefDetails> where TRefDetails : EntityDetails<TRef, TRefDetails>, new()
        {
            return (TRef)EntitySet.Details.Runtime.Wrap(getter(ImplementationEntity));
        }

        public void SetImplementationValue<TRef, TRefDetails>(EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TRef>.Data data, Action<TImplementation, IEntityImplementation> setter, TRef value)
            where TRef : EntityObject<TRef, TRefDetails> where TRefDetails : EntityDetails<TRef, TRefDetails>, new()
        {
            setter(ImplementationEntity, value == null ? null : value.Details.Implementation);
        }

        /// <summary>Tells listeners that the navigation property points elsewhere now.</summary>
        public void RefreshNavigationProperty<TRef>(EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TRef>.Data data, Func<TImplementation, IEntityImplementation> getter)
            where TRef : class
        {
            Entity.OnPropertyChanged(entry.Name);
        }
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet<TEntity, TDetails> where TDetails : class
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public class EntityCommandSet<TEntity, TDetails> : DetailsSet<TEntity, TDetails> where TDetails : class
    {
    }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet<TEntity, TDetails> where TDetails : class
    {
    }

    public sealed class EntityStorageProperty<TEntity, TDetails, TValue>
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private readonly Entry entry;
        private readonly TDetails details;

        private EntityStorageProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public sealed class Data : DetailsData<EntityStorageProperty<TEntity, TDetails, TValue>>
        {
        }

        public sealed class Entry : DetailsEntry<TEntity, TDetails, Data, EntityStorageProperty<TEntity, TDetails, TValue>>
        {
            internal readonly Func<TDetails, TValue> Get;
            internal readonly Action<TDetails, TValue> Set;
            internal readonly Action<TEntity> OnValueChanged;

            /// <summary>
            /// This stub ignores computeIsReadOnly and validate, so the property has no read-only
            /// state and gives no validation results. In LightSwitch these two delegates back the
            /// property's IsReadOnly and its Validate hook.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                Get = getImplementationValue;
                Set = setImplementationValue;
                OnValueChanged = onValueChanged;
            }

            internal override EntityStorageProperty<TEntity, TDetails, TValue> Create(TDetails details) => new EntityStorageProperty<TEntity, TDetails, TValue>(this, details);
        }

        public TValue Value
        {
            get { return entry.Get(details); }
            set
            {
                details.RequireUpdate();
                entry.Set(details, value);
                entry.OnValueChanged(details.Entity);
            }
        }
    }

    public sealed class EntityReferenceProperty<TEntity, TDetails, TRef>
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new() where TRef : class
    {
        private readonly Entry entry;
        private readonly TDetails details;

        private EntityReferenceProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public sealed class Data : DetailsData<EntityReferenceProperty<TEntity, TDetails, TRef>>
        {
        }

        public sealed class Entry : DetailsEntry<TEntity, TDetails, Data, EntityReferenceProperty<TEntity, TDetails, TRef>>, IReferenceEntry
        {
            internal readonly Func<TDetails, TRef> Get;
            internal readonly Action<TDetails, TRef> Set;
            private readonly Action<TDetails> refresh;
            internal readonly Action<TEntity> OnValueChanged;

            /// <summary>
            /// As with storage properties, this stub ignores computeIsReadOnly and validate. In
            /// LightSwitch they decide whether the reference is read-only and add its validation
            /// results.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TRef> getImplementationValue, Action<TDetails, TRef> setImplementationValue, Action<TDetails> refresh, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                Get = getImplementationValue;
                Set = setImplementationValue;
                this.refresh = refresh;
                OnValueChanged = onValueChanged;
            }

            internal override EntityReferenceProperty<TEntity, TDetails, TRef> Create(TDetails details) => new EntityReferenceProperty<TEntity, TDetails, TRef>(this, details);

            void IReferenceEntry.Refresh(object details) => refresh((TDetails)details);
        }

        public TRef Value
        {
            get { return entry.Get(details); }
            set
            {
                details.RequireUpdate();
                entry.Set(details, value);
                entry.OnValueChanged(details.Entity);
            }
        }
    }

    public sealed class EntityCollectionProperty<TEntity, TDetails, TItem> : ILoadableProperty
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new() where TItem : class
    {
        private readonly TDetails details;
        private readonly Entry entry;
        internal bool IsLoaded;

        private EntityCollectionProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
            Value = new EntityCollection<TItem>(() => entry.GetReferencedEntities(details));
        }

        public sealed class Data : DetailsData<EntityCollectionProperty<TEntity, TDetails, TItem>>
        {
        }

        public sealed class Entry : DetailsEntry<TEntity, TDetails, Data, EntityCollectionProperty<TEntity, TDetails, TItem>>
        {
            internal readonly Func<TDetails, IEnumerable<TItem>> GetReferencedEntities;
            internal readonly Func<TDetails, IEnumerable> GetEntityCollection;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IEnumerable<TItem>> getReferencedEntities, Func<TDetails, IEnumerable> getEntityCollection)
                : base(name, stub)
            {
                GetReferencedEntities = getReferencedEntities;
                GetEntityCollection = getEntityCollection;
            }

            internal override EntityCollectionProperty<TEntity, TDetails, TItem> Create(TDetails details) => new EntityCollectionProperty<TEntity, TDetails, TItem>(this, details);
        }

        public EntityCollection<TItem> Value { get; private set; }

        /// <summary>The query of the entity set of the items, filtered on the association's foreign key.</summary>
        public object Loader
        {
            get
            {
                IDataServiceRuntime runtime = details.EntitySet.Details.Runtime;
                IEntityImplementation owner = details.Implementation;
                PropertyInfo navigation = owner.GetType().GetProperty(entry.Name);
                var association = navigation.GetCustomAttribute<AssociationAttribute>();
                var relationship = navigation.GetCustomAttribute<EdmRelationshipNavigationPropertyAttribute>();
                string ownerKey = association != null ? association.ThisKey
                    : owner.GetType().GetProperties().First(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>()?.EntityKeyProperty == true).Name;
                var request = new QueryRequest(runtime.EntitySetName(typeof(TItem)) + "_All", new object[0])
                {
                    FilterMember = association != null ? association.OtherKey : relationship.RelationshipName,
                    FilterValue = owner.GetType().GetProperty(ownerKey).GetValue(owner),
                };
                return new DataServiceQuery<TItem>(runtime, request);
            }
        }
    }

    public sealed class EntitySetDetails<TEntity> where TEntity : class
    {
        private EntitySetCan? can;

        internal EntitySetDetails(IDataServiceRuntime runtime, string name)
        {
            Runtime = runtime;
            Name = name;
        }

        internal IDataServiceRuntime Runtime { get; private set; }
        internal readonly List<IEntityDetails> Added = new List<IEntityDetails>();
        public string Name { get; private set; }
        public IDataService DataService => Runtime.DataService;

        /// <summary>Fails unless the data service lets this entity set do that; the answer is asked once.</summary>
        internal void Require(EntitySetCan operation, string verb)
        {
            if (can == null)
                can = (EntitySetCan)Runtime.Implementation.GetEntitySetCanInformation(Name);
            if ((can.Value & operation) == 0)
                throw new UnauthorizedAccessException("You do not have permission to " + verb + " " + Name + ".");
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySet<TEntity> : ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IDataServiceQueryable<TEntity>, IQueryRuntime
        where TEntity : class
    {
        IDataServiceRuntime IQueryRuntime.Runtime => Details.Runtime;

        internal EntitySet(IDataServiceRuntime runtime, string name)
        {
            Details = new EntitySetDetails<TEntity>(runtime, name);
        }

        private DataServiceQuery<TEntity> Query => new DataServiceQuery<TEntity>(Details.Runtime, new QueryRequest(Details.Name + "_All", new object[0]));

        public TEntity AddNew()
        {
            Details.Require(Internal.EntitySetCan.Insert, "add to");
            return (TEntity)Details.Runtime.Create(typeof(TEntity), null);
        }

        public IDataServiceQueryable<TEntity> Include(string path) => Query.Include(path);

        public IEnumerator<TEntity> GetEnumerator() => Query.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : class
    {
        private readonly Func<IEnumerable<TEntity>> entities;

        internal EntityCollection(Func<IEnumerable<TEntity>> entities)
        {
            this.entities = entities;
        }

        public IEnumerator<TEntity> GetEnumerator() => entities().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
