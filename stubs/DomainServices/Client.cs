// Stand-in for WCF RIA Services, client side (System.ServiceModel.DomainServices.Client), which no package serves:
// entities that track their own state and original values, entity sets in a container, and the associations
// (EntityCollection, EntityRef) that filter the container on the foreign key.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public enum EntityState { Detached, Unmodified, Modified, Deleted, New }

    public enum EntityOperationType { None, Insert, Update, Delete }

    [Flags]
    public enum EntitySetOperations { None = 0, Add = 1, Edit = 2, Remove = 4, All = 7 }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }

    public sealed class DomainServiceFault
    {
        public string ErrorMessage { get; set; }
    }

    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry(int id, object entity, object originalEntity, EntityOperationType operation)
        {
            Id = id;
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public int Id { get; private set; }
        public object Entity { get; private set; }
        public object OriginalEntity { get; private set; }
        public EntityOperationType Operation { get; private set; }
    }

    public abstract class QueryResult
    {
        public abstract IEnumerable<Entity> Entities { get; }
        public IEnumerable<Entity> IncludedResults { get; protected set; }
    }

    public sealed class QueryResult<T> : QueryResult where T : Entity
    {
        public QueryResult(IEnumerable<Entity> rootResults, IEnumerable<Entity> includedResults)
        {
            RootResults = rootResults.Cast<T>().ToList();
            IncludedResults = includedResults.ToList();
        }

        public IEnumerable<T> RootResults { get; private set; }
        public override IEnumerable<Entity> Entities => RootResults;
    }

    /// <summary>The channel to a domain service: its queries, submits and invoke operations.</summary>
    public abstract class DomainClient
    {
        /// <summary>
        /// The RIA Services DomainClient works asynchronously, through BeginQuery/EndQuery and
        /// similar pairs. This one returns its results from the call itself.
        /// </summary>
        public abstract QueryResult Query(string queryName, object[] parameters);
        public abstract IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet);
        public abstract object Invoke(string operationName, object[] parameters);
    }

    public abstract class Entity : INotifyPropertyChanged
    {
        internal EntitySet Set;
        internal EntityState State = EntityState.Detached;

        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState => State;
        public EntitySet EntitySet => Set;

        /// <summary>The values the entity had when loaded, kept from its first change until the change is saved.</summary>
        public Entity Original { get; private set; }

        public abstract object GetIdentity();

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (State == EntityState.Unmodified && Original == null)
                Original = (Entity)MemberwiseClone();
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (State == EntityState.Unmodified)
                State = EntityState.Modified;
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        /// <summary>Takes the saved state: no original values, and a deleted entity leaves its set.</summary>
        public void AcceptChanges()
        {
            Original = null;
            if (State == EntityState.Deleted)
                Set.Detach(this);
            else
                State = EntityState.Unmodified;
        }
    }

    public abstract class EntitySet : IEnumerable
    {
        private readonly List<Entity> entities = new List<Entity>();
        private readonly List<Entity> deleted = new List<Entity>();
        private readonly EntitySetOperations operations;

        internal EntitySet(EntityContainer container, EntitySetOperations operations)
        {
            Container = container;
            this.operations = operations;
        }

        public EntityContainer Container { get; private set; }

        /// <summary>The entities added, modified or deleted since the last save.</summary>
        public IEnumerable<Entity> Changes => entities.Where(e => e.State != EntityState.Unmodified).Concat(deleted).ToList();

        public void Add(Entity entity)
        {
            Require(EntitySetOperations.Add);
            Join(entity, EntityState.New);
        }

        /// <summary>
        /// RIA Services also refuses to attach an entity whose identity is already in the set. This
        /// stub only refuses an entity that already belongs to some set.
        /// </summary>
        public void Attach(Entity entity)
        {
            Join(entity, EntityState.Unmodified);
        }

        public void Remove(Entity entity)
        {
            Require(EntitySetOperations.Remove);
            if (entity.State == EntityState.New)
            {
                Detach(entity);
                return;
            }
            entities.Remove(entity);
            deleted.Add(entity);
            entity.State = EntityState.Deleted;
        }

        internal void Detach(Entity entity)
        {
            entities.Remove(entity);
            deleted.Remove(entity);
            entity.Set = null;
            entity.State = EntityState.Detached;
        }

        /// <summary>The loaded or deleted entity of that identity, if any.</summary>
        public Entity Find(object identity)
        {
            return entities.Concat(deleted).FirstOrDefault(e => Equals(e.GetIdentity(), identity));
        }

        private void Join(Entity entity, EntityState state)
        {
            if (entity.Set != null)
                throw new InvalidOperationException("The entity is already in an entity set.");
            entity.Set = this;
            entity.State = state;
            entities.Add(entity);
        }

        private void Require(EntitySetOperations operation)
        {
            if ((operations & operation) == 0)
                throw new NotSupportedException("This entity set does not support " + operation + ".");
        }

        internal List<Entity> Entities => entities.ToList();

        public IEnumerator GetEnumerator() => Entities.GetEnumerator();
    }

    public sealed class EntitySet<T> : EntitySet, IEnumerable<T> where T : Entity
    {
        internal EntitySet(EntityContainer container, EntitySetOperations operations)
            : base(container, operations)
        {
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => Entities.Cast<T>().GetEnumerator();
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> sets = new Dictionary<Type, EntitySet>();

        public IEnumerable<EntitySet> EntitySets => sets.Values;

        protected void CreateEntitySet<T>(EntitySetOperations supportedOperations) where T : Entity
        {
            sets[typeof(T)] = new EntitySet<T>(this, supportedOperations);
        }

        public EntitySet<T> GetEntitySet<T>() where T : Entity
        {
            return (EntitySet<T>)GetEntitySet(typeof(T));
        }

        public EntitySet GetEntitySet(Type entityType)
        {
            return sets[entityType];
        }
    }

    /// <summary>The associated entities: those of the parent's container that pass the filter.</summary>
    public sealed class EntityCollection<T> : IEnumerable<T> where T : Entity
    {
        private readonly Entity parent;
        private readonly Func<T, bool> filter;
        private readonly Action<T> attach;
        private readonly Action<T> detach;

        public EntityCollection(Entity parent, string memberName, Func<T, bool> entityPredicate, Action<T> attachAction, Action<T> detachAction)
        {
            this.parent = parent;
            filter = entityPredicate;
            attach = attachAction;
            detach = detachAction;
        }

        public int Count => this.Count();

        public void Add(T entity)
        {
            if (entity.Set == null)
                parent.Set.Container.GetEntitySet<T>().Add(entity);
            attach(entity);
        }

        public void Remove(T entity)
        {
            detach(entity);
        }

        public IEnumerator<T> GetEnumerator()
        {
            IEnumerable<T> all = parent.Set == null ? Enumerable.Empty<T>() : parent.Set.Container.GetEntitySet<T>();
            return all.Where(filter).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The associated entity: the one last set, until another member of the parent changes; else the first that passes the filter.</summary>
    public sealed class EntityRef<T> where T : Entity
    {
        private readonly Entity parent;
        private readonly Func<T, bool> filter;
        private T entity;
        private bool hasEntity;

        public EntityRef(Entity parent, string memberName, Func<T, bool> entityPredicate)
        {
            this.parent = parent;
            filter = entityPredicate;
            parent.PropertyChanged += (sender, e) => hasEntity &= e.PropertyName == memberName;
        }

        public T Entity
        {
            get
            {
                if (hasEntity)
                    return entity;
                return parent.Set == null ? null : parent.Set.Container.GetEntitySet<T>().FirstOrDefault(filter);
            }
            set
            {
                entity = value;
                hasEntity = true;
            }
        }
    }
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    // 004's ApplicationData.cs names this namespace in a using directive; nothing of it is called.
    internal static class NamespaceAnchor
    {
    }
}
