// Stand-in for Entity Framework 4's ObjectContext (System.Data.Objects, System.Data.EntityClient): tracks entities
// (Added, Modified, Deleted, Unchanged) by key and hands their storage on to ADO.NET through DbProviderFactories.
// An entity set maps to the table of its name; SQL takes every value as a parameter.
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace System.Data.EntityClient
{
    public sealed class EntityConnection
    {
        public EntityConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }
}

namespace System.Data.Objects
{
    using System.Data.EntityClient;

    public class ObjectContext
    {
        private readonly DbProviderFactory factory;
        private readonly string providerConnectionString;
        private readonly Dictionary<Type, string> setNames = new Dictionary<Type, string>();
        internal readonly List<EntityObject> Tracked = new List<EntityObject>();

        /// <summary>
        /// defaultContainerName is ignored here, whereas Entity Framework keeps it as
        /// DefaultContainerName. No metadata is read: the connection string only supplies the
        /// provider name and the provider connection string.
        /// </summary>
        public ObjectContext(string connectionString, string defaultContainerName)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object name;
            if (builder.TryGetValue("name", out name))
                builder.ConnectionString = ConfigurationManager.ConnectionStrings[(string)name].ConnectionString;
            factory = DbProviderFactories.GetFactory((string)builder["provider"]);
            providerConnectionString = (string)builder["provider connection string"];
            foreach (PropertyInfo p in GetType().GetProperties())
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>))
                    setNames[p.PropertyType.GetGenericArguments()[0]] = p.Name;
            ObjectStateManager = new ObjectStateManager(this);
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName)
            : this(connection.ConnectionString, defaultContainerName)
        {
        }

        public ObjectStateManager ObjectStateManager { get; private set; }

        public ObjectSet<T> CreateObjectSet<T>(string entitySetName) where T : EntityObject
        {
            return new ObjectSet<T>(this, entitySetName);
        }

        public ObjectQuery<T> CreateQuery<T>(string queryString) where T : EntityObject
        {
            // Entity Framework parses the string as Entity SQL. Here it is only stripped of
            // surrounding brackets and taken as an entity set name.
            return new ObjectQuery<T>(this, queryString.Trim().TrimStart('[').TrimEnd(']'));
        }

        public void AddObject(string entitySetName, object entity)
        {
            Track((EntityObject)entity, entitySetName, EntityState.Added);
        }

        public void AttachTo(string entitySetName, object entity)
        {
            Track((EntityObject)entity, entitySetName, EntityState.Unchanged);
        }

        public void DeleteObject(object entity)
        {
            var e = (EntityObject)entity;
            if (e.Context != this)
                throw new InvalidOperationException("The object cannot be deleted because it was not found in the ObjectStateManager.");
            if (e.State == EntityState.Added)
                Detach(e);
            else
                e.State = EntityState.Deleted;
        }

        internal void Track(EntityObject e, string entitySetName, EntityState state)
        {
            if (e.Context != null && e.Context != this)
                throw new InvalidOperationException("An entity object cannot be referenced by multiple ObjectContexts.");
            if (state != EntityState.Added && Tracked.Any(t => t != e && t.GetType() == e.GetType() && Equals(t.Key, e.Key)))
                throw new InvalidOperationException("An object with the same key already exists in the ObjectStateManager.");
            e.Context = this;
            e.EntitySetName = entitySetName;
            e.State = state;
            if (!Tracked.Contains(e))
                Tracked.Add(e);
        }

        private void Detach(EntityObject e)
        {
            Tracked.Remove(e);
            e.Context = null;
            e.State = EntityState.Detached;
        }

        /// <summary>The tracked entity of that key, else the one read from its table, else null.</summary>
        internal EntityObject Find(Type type, object key)
        {
            return Tracked.FirstOrDefault(t => t.GetType() == type && t.State != EntityState.Added && Equals(t.Key, key))
                ?? Read(type, setNames[type], Mapping.Of(type).Key.Name, key).FirstOrDefault();
        }

        /// <summary>Rows of a table (all, or those whose column holds the value) as tracked entities.</summary>
        internal List<EntityObject> Read(Type type, string entitySetName, string column, object value)
        {
            Mapping mapping = Mapping.Of(type);
            var result = new List<EntityObject>();
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [" + entitySetName + "]";
                if (column != null)
                {
                    command.CommandText += " WHERE [" + column + "] = @p0";
                    AddParameter(command, "@p0", value);
                }
                using (DbDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        object key = Convert.ChangeType(reader[mapping.Key.Name], mapping.Key.PropertyType);
                        EntityObject e = Tracked.FirstOrDefault(t => t.GetType() == type && t.State != EntityState.Added && Equals(t.Key, key));
                        if (e == null)
                        {
                            e = (EntityObject)Activator.CreateInstance(type);
                            foreach (PropertyInfo p in mapping.Columns)
                            {
                                object v = reader[p.Name];
                                p.SetValue(e, v is DBNull ? null : Convert.ChangeType(v, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                            }
                            Track(e, entitySetName, EntityState.Unchanged);
                        }
                        result.Add(e);
                    }
            }
            return result;
        }

        /// <summary>Writes every added, modified and deleted entity in one transaction; on failure nothing is written and the states stay.</summary>
        public int SaveChanges()
        {
            List<EntityObject> changed = Tracked.Where(e => e.State == EntityState.Added).OrderBy(e => Mapping.Of(e.GetType()).IsDependent)
                .Concat(Tracked.Where(e => e.State == EntityState.Modified))
                .Concat(Tracked.Where(e => e.State == EntityState.Deleted).OrderBy(e => !Mapping.Of(e.GetType()).IsDependent))
                .ToList();
            var newKeys = new Dictionary<EntityObject, object>();
            using (DbConnection connection = Open())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                foreach (EntityObject e in changed)
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        Mapping mapping = Mapping.Of(e.GetType());
                        PropertyInfo[] values = mapping.Columns.Where(p => p != mapping.Key).ToArray();
                        for (int i = 0; i < values.Length; i++)
                            AddParameter(command, "@p" + i, values[i].GetValue(e));
                        string table = "[" + e.EntitySetName + "]", where = " WHERE [" + mapping.Key.Name + "] = @key";
                        if (e.State == EntityState.Added)
                        {
                            command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", values.Select(p => "[" + p.Name + "]")) + ") VALUES ("
                                + string.Join(", ", values.Select((p, i) => "@p" + i)) + "); SELECT last_insert_rowid()";
                            newKeys[e] = Convert.ChangeType(command.ExecuteScalar(), mapping.Key.PropertyType);
                        }
                        else
                        {
                            AddParameter(command, "@key", e.Key);
                            command.CommandText = e.State == EntityState.Deleted ? "DELETE FROM " + table + where
                                : "UPDATE " + table + " SET " + string.Join(", ", values.Select((p, i) => "[" + p.Name + "] = @p" + i)) + where;
                            command.ExecuteNonQuery();
                        }
                    }
                transaction.Commit();
            }
            foreach (EntityObject e in changed)
            {
                if (e.State == EntityState.Deleted)
                {
                    Detach(e);
                    continue;
                }
                if (newKeys.ContainsKey(e))
                    Mapping.Of(e.GetType()).Key.SetValue(e, newKeys[e]);
                e.State = EntityState.Unchanged;
            }
            return changed.Count;
        }

        private DbConnection Open()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = providerConnectionString;
            connection.Open();
            using (DbCommand command = connection.CreateCommand())
            {
                // SQLite holds the schema's foreign keys only on a connection that turns them on.
                command.CommandText = "PRAGMA foreign_keys = ON";
                command.ExecuteNonQuery();
            }
            return connection;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }

    /// <summary>
    /// Entity Framework's ObjectSet derives from ObjectQuery and can be queried. This one can only
    /// add, attach and delete.
    /// </summary>
    public sealed class ObjectSet<T> where T : EntityObject
    {
        internal ObjectSet(ObjectContext context, string entitySetName)
        {
            Context = context;
            EntitySetName = entitySetName;
        }

        public ObjectContext Context { get; private set; }
        public string EntitySetName { get; private set; }

        public void AddObject(T entity)
        {
            Context.AddObject(EntitySetName, entity);
        }

        public void Attach(T entity)
        {
            Context.AttachTo(EntitySetName, entity);
        }

        public void DeleteObject(T entity)
        {
            Context.DeleteObject(entity);
        }
    }

    /// <summary>All rows of an entity set, read when the query is first used.</summary>
    public sealed class ObjectQuery<T> : IQueryable<T> where T : EntityObject
    {
        private readonly ObjectContext context;
        private readonly string entitySetName;
        private IQueryable<T> rows;

        internal ObjectQuery(ObjectContext context, string entitySetName)
        {
            this.context = context;
            this.entitySetName = entitySetName;
        }

        /// <summary>
        /// Entity Framework turns a LINQ query into SQL and runs it each time the query is
        /// enumerated. Here the whole table is read once on first use, cached, and then filtered in
        /// memory.
        /// </summary>
        private IQueryable<T> Rows => rows ?? (rows = context.Read(typeof(T), entitySetName, null, null).Cast<T>().ToList().AsQueryable());

        public Type ElementType => typeof(T);
        public Expression Expression => Rows.Expression;
        public IQueryProvider Provider => Rows.Provider;

        public IEnumerator<T> GetEnumerator() => Rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ObjectStateEntry
    {
        internal ObjectStateEntry(EntityObject entity)
        {
            Entity = entity;
        }

        public object Entity { get; private set; }
        public EntityState State => ((EntityObject)Entity).EntityState;
        public string EntitySetName => ((EntityObject)Entity).EntitySetName;
    }

    public sealed class ObjectStateManager
    {
        private readonly ObjectContext context;

        internal ObjectStateManager(ObjectContext context)
        {
            this.context = context;
        }

        public void ChangeObjectState(object entity, EntityState entityState)
        {
            var e = (EntityObject)entity;
            if (e.Context != context)
                throw new InvalidOperationException("The object is not tracked by this ObjectStateManager.");
            // Only the state value changes here. Entity Framework's ChangeObjectState to Detached
            // also removes the entity from the context, whereas here it stays in Tracked with its
            // Context still set.
            e.State = entityState;
        }

        public IEnumerable<ObjectStateEntry> GetObjectStateEntries(EntityState state)
        {
            // Entity Framework also returns relationship entries. This stub returns entity entries
            // only.
            return context.Tracked.Where(e => (e.State & state) != 0).Select(e => new ObjectStateEntry(e)).ToList();
        }
    }
}
