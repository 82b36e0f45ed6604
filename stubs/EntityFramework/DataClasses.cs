// Stand-in for Entity Framework 4 (System.Data.Entity.dll), which these machines lack in a working form:
// entity base classes, the EDM mapping attributes and the relationship ends the generated entities use.
// A relationship "ApplicationData.X_Y" is stored in the dependent's foreign-key property named X_Y.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace System.Data
{
    [Flags]
    public enum EntityState { Detached = 1, Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }
}

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        /// <summary>
        /// The namespace and role arguments are dropped here. The Entity Framework attribute keeps
        /// them as RelationshipNamespaceName and TargetRoleName.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
            RelationshipName = relationshipName;
        }

        public string RelationshipName { get; private set; }
    }

    public abstract class StructuralObject : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void ReportPropertyChanging(string property)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(property));
        }

        protected virtual void ReportPropertyChanged(string property)
        {
            OnPropertyChanged(property);
        }

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public static int SetValidValue(int value)
        {
            return value;
        }

        public static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
                throw new ConstraintException("This property cannot be set to a null value.");
            return value;
        }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        private RelationshipManager relationships;

        internal ObjectContext Context;
        internal string EntitySetName;
        internal EntityState State = EntityState.Detached;

        public EntityState EntityState => State;

        RelationshipManager IEntityWithRelationships.RelationshipManager => relationships ?? (relationships = new RelationshipManager(this));

        protected override void ReportPropertyChanged(string property)
        {
            if (State == EntityState.Unchanged)
                State = EntityState.Modified;
            base.ReportPropertyChanged(property);
        }

        internal object Key => Mapping.Of(GetType()).Key.GetValue(this);
    }

    public sealed class RelationshipManager
    {
        private readonly EntityObject owner;
        private readonly Dictionary<string, object> ends = new Dictionary<string, object>();

        internal RelationshipManager(EntityObject owner)
        {
            this.owner = owner;
        }

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : EntityObject
        {
            return (EntityCollection<T>)End(relationshipName, targetRoleName, () => new EntityCollection<T>());
        }

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> collection) where T : EntityObject
        {
            ends[relationshipName + "/" + targetRoleName] = Bind(collection, relationshipName);
        }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : EntityObject
        {
            return (EntityReference<T>)End(relationshipName, targetRoleName, () => new EntityReference<T>());
        }

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> reference) where T : EntityObject
        {
            ends[relationshipName + "/" + targetRoleName] = Bind(reference, relationshipName);
        }

        private object End(string relationshipName, string targetRoleName, Func<RelatedEnd> create)
        {
            object end;
            if (!ends.TryGetValue(relationshipName + "/" + targetRoleName, out end))
                ends[relationshipName + "/" + targetRoleName] = end = Bind(create(), relationshipName);
            return end;
        }

        private RelatedEnd Bind(RelatedEnd end, string relationshipName)
        {
            end.Owner = owner;
            end.ForeignKey = relationshipName.Substring(relationshipName.LastIndexOf('.') + 1);
            return end;
        }
    }

    public abstract class RelatedEnd
    {
        internal EntityObject Owner;
        internal string ForeignKey;
    }

    /// <summary>The many end: the tracked entities whose foreign key holds the owner's key.</summary>
    public sealed class EntityCollection<T> : RelatedEnd, IEnumerable<T> where T : EntityObject
    {
        /// <summary>
        /// Entity Framework's EntityCollection also offers Add, Remove, Count and Load. This one
        /// can only be enumerated, and it lists only entities the context already tracks.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            if (Owner.Context == null)
                return Enumerable.Empty<T>().GetEnumerator();
            PropertyInfo foreignKey = typeof(T).GetProperty(ForeignKey);
            object key = Owner.Key;
            return Owner.Context.Tracked.OfType<T>()
                .Where(e => e.State != EntityState.Deleted && Equals(foreignKey.GetValue(e), key))
                .ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The one end: the entity whose key the owner's foreign key holds, loaded when first read.</summary>
    public sealed class EntityReference<T> : RelatedEnd where T : EntityObject
    {
        public T Value
        {
            get
            {
                object key = Owner.GetType().GetProperty(ForeignKey).GetValue(Owner);
                return Owner.Context == null ? null : (T)Owner.Context.Find(typeof(T), key);
            }
            set
            {
                Owner.GetType().GetProperty(ForeignKey).SetValue(Owner, value == null ? 0 : value.Key);
            }
        }
    }

    /// <summary>How an entity type maps to its table: scalar properties are columns, the key property is the identity.</summary>
    internal sealed class Mapping
    {
        private static readonly Dictionary<Type, Mapping> all = new Dictionary<Type, Mapping>();

        public PropertyInfo Key;
        public PropertyInfo[] Columns;
        public bool IsDependent;

        public static Mapping Of(Type type)
        {
            lock (all)
            {
                Mapping m;
                if (!all.TryGetValue(type, out m))
                {
                    var columns = type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), true)).ToArray();
                    all[type] = m = new Mapping
                    {
                        Columns = columns,
                        Key = columns.Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty),
                        IsDependent = type.GetProperties().Any(p => p.IsDefined(typeof(EdmRelationshipNavigationPropertyAttribute), true) && typeof(EntityObject).IsAssignableFrom(p.PropertyType)),
                    };
                }
                return m;
            }
        }
    }
}
