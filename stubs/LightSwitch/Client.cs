// Stand-in for the Microsoft.LightSwitch client runtime: the domain context that keeps the client's entities in an
// entity container and reaches the server through a domain client. The domain client made here calls the server
// tier's domain service in process; entities cross by their [DataMember] properties, matched by data contract.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Client.Implementation;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    /// <summary>
    /// Keeps client entities in an entity container that is created on first use, and reaches the
    /// server through the domain client. A query sends the frameworkOperators text as its first
    /// argument and merges included and root entities by identity: unmodified copies are refreshed
    /// and deleted ones are left out. A save submits all pending changes in one change set after
    /// asking the server for permission. The in-process client makes a new domain service inside
    /// the server tier for each call. It copies entities across by data contract name and
    /// same-named simple DataMember properties, and any failure comes back as FaultException of
    /// DomainServiceFault.
    /// </summary>
    public abstract class DomainContext : IDataServiceImplementation
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;

        protected DomainContext(IDataService dataService, DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        public EntityContainer EntityContainer => entityContainer ?? (entityContainer = CreateEntityContainer());

        protected abstract EntityContainer CreateEntityContainer();

        protected virtual IEntityImplementation CreateEntityImplementation<T>() => null;

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>() => CreateEntityImplementation<T>();

        /// <summary>A domain client for the service the relative address names, run by the server tier of this process.</summary>
        public static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri)
        {
            return new InProcessDomainClient(typeof(TContract), serviceUri, Tier.Current.Server);
        }

        public void AddEntity(IEntityImplementation entity, string entitySetName) => EntityContainer.GetEntitySet(entity.GetType()).Add((Entity)entity);

        public void DeleteEntity(IEntityImplementation entity) => ((Entity)entity).EntitySet.Remove((Entity)entity);

        /// <summary>Loads the query's entities (and those included) into the container; a loaded entity is kept unless unchanged.</summary>
        public IEnumerable<IEntityImplementation> ExecuteQuery(QueryRequest request)
        {
            QueryResult result = domainClient.Query(request.Name, new object[] { request.FrameworkOperators }.Concat(request.Arguments).ToArray());
            foreach (Entity included in result.IncludedResults)
                Merge(included);
            return result.Entities.Select(Merge).Where(e => e.EntityState != EntityState.Deleted).Cast<IEntityImplementation>().ToList();
        }

        private Entity Merge(Entity loaded)
        {
            EntitySet set = EntityContainer.GetEntitySet(loaded.GetType());
            Entity existing = set.Find(loaded.GetIdentity());
            if (existing == null)
            {
                set.Attach(loaded);
                return loaded;
            }
            if (existing.EntityState == EntityState.Unmodified)
            {
                DataMembers.Copy(loaded, existing);
                existing.AcceptChanges();
            }
            return existing;
        }

        public int GetEntitySetCanInformation(string entitySetName) => (int)domainClient.Invoke("__GetEntitySetCanInformation", new object[] { entitySetName });

        /// <summary>Submits the added, modified and deleted entities; the server's values (new ids) come back into them.</summary>
        public void SaveChanges()
        {
            List<Entity> changes = EntityContainer.EntitySets.SelectMany(s => s.Changes).ToList();
            if (changes.Count == 0)
                return;
            if (!(bool)domainClient.Invoke("__CanExecuteOperation", new object[] { "SaveChanges" }))
                throw new UnauthorizedAccessException("You do not have permission to save changes.");
            IEnumerable<ChangeSetEntry> entries = changes.Select((e, i) => new ChangeSetEntry(i, e, e.Original,
                e.EntityState == EntityState.New ? EntityOperationType.Insert : e.EntityState == EntityState.Deleted ? EntityOperationType.Delete : EntityOperationType.Update));
            // Each entry's Id is the entity's index in changes, so the returned entries map
            // straight back to the client objects; deleted entities get no values back.
            foreach (ChangeSetEntry saved in domainClient.Submit(entries))
                if (saved.Operation != EntityOperationType.Delete)
                    DataMembers.Copy(saved.Entity, changes[saved.Id]);
            foreach (Entity e in changes)
                e.AcceptChanges();
        }
    }
}

namespace Microsoft.LightSwitch.Client.Implementation
{
    internal static class DataMembers
    {
        /// <summary>Copies the simple [DataMember] properties that the target has too.</summary>
        public static void Copy(object source, object target)
        {
            foreach (PropertyInfo to in Simple(target.GetType()))
            {
                PropertyInfo from = Simple(source.GetType()).FirstOrDefault(p => p.Name == to.Name);
                if (from != null)
                    to.SetValue(target, from.GetValue(source));
            }
        }

        private static IEnumerable<PropertyInfo> Simple(Type type) =>
            type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.CanWrite
                && ((Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType).IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(DateTime)));

        /// <summary>The data contract name of a type, by which a client type and a server type are matched.</summary>
        public static string ContractName(Type type)
        {
            var contract = type.GetCustomAttribute<DataContractAttribute>();
            return (contract?.Namespace ?? "http://schemas.datacontract.org/2004/07/" + type.Namespace) + "/" + (contract?.Name ?? type.Name);
        }
    }

    internal sealed class InProcessDomainClient : DomainClient
    {
        private readonly Type contract;
        private readonly Tier server;
        private readonly Type serviceType;
        private readonly Type[] clientTypes;

        public InProcessDomainClient(Type contract, Uri serviceUri, Tier server)
        {
            this.contract = contract;
            this.server = server;
            // The type name is the file name of the address with its extension dropped and each
            // dash turned into a dot, so an address ending in Name-Space-Service.svc looks for the
            // type Name.Space.Service in the server assemblies.
            string name = Path.GetFileNameWithoutExtension(serviceUri.OriginalString).Replace('-', '.');
            serviceType = server.Assemblies.Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            if (serviceType == null)
                throw new InvalidOperationException("The server has no domain service " + name + ".");
            clientTypes = contract.GetMethods().Select(m => m.ReturnType)
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(QueryResult<>)).Select(t => t.GetGenericArguments()[0]).Distinct().ToArray();
        }

        /// <summary>The contract's End method of the operation; the contract must name the operation.</summary>
        private MethodInfo Operation(string name)
        {
            if (contract.GetMethod("Begin" + name) == null)
                throw new InvalidOperationException("The service contract has no operation " + name + ".");
            return contract.GetMethod("End" + name);
        }

        public override QueryResult Query(string queryName, object[] parameters)
        {
            Type rootType = Operation(queryName).ReturnType.GetGenericArguments()[0];
            return Call(service =>
            {
                List<object> roots = service.Query(queryName, parameters).ToList();
                List<Entity> included = roots.SelectMany(Included).Distinct().Select(ToClient).ToList();
                return (QueryResult)Activator.CreateInstance(typeof(QueryResult<>).MakeGenericType(rootType), roots.Select(ToClient).ToList(), included);
            });
        }

        public override IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            Operation("SubmitChanges");
            return Call(service =>
            {
                List<ChangeSetEntry> entries = changeSet.Select(e => new ChangeSetEntry(e.Id, ToServer(service, e.Entity),
                    e.OriginalEntity == null ? null : ToServer(service, e.OriginalEntity), e.Operation)).ToList();
                service.Submit(new ChangeSet(entries));
                return entries.Select(e => new ChangeSetEntry(e.Id, ToClient(e.Entity), null, e.Operation)).ToList();
            });
        }

        public override object Invoke(string operationName, object[] parameters)
        {
            Operation(operationName);
            return Call(service => service.Invoke(operationName, parameters));
        }

        /// <summary>Runs a call on a new domain service in the server tier; its failure comes back as a fault.</summary>
        private T Call<T>(Func<DomainService, T> call)
        {
            using (server.Enter())
                try
                {
                    return call((DomainService)Activator.CreateInstance(serviceType));
                }
                catch (Exception e)
                {
                    while (e is TargetInvocationException && e.InnerException != null)
                        e = e.InnerException;
                    var fault = new DomainServiceFault { ErrorMessage = e.Message };
                    throw new FaultException<DomainServiceFault>(fault, fault.ErrorMessage);
                }
        }

        /// <summary>The entities of the [Include] members of the entity's metadata class.</summary>
        private static IEnumerable<object> Included(object entity)
        {
            var metadata = entity.GetType().GetCustomAttribute<MetadataTypeAttribute>();
            if (metadata == null)
                return Enumerable.Empty<object>();
            return metadata.MetadataClassType.GetProperties().Where(p => p.IsDefined(typeof(IncludeAttribute)))
                .Select(p => entity.GetType().GetProperty(p.Name).GetValue(entity)).Where(v => v != null);
        }

        private Entity ToClient(object entity)
        {
            var copy = (Entity)Activator.CreateInstance(clientTypes.Single(t => DataMembers.ContractName(t) == DataMembers.ContractName(entity.GetType())));
            DataMembers.Copy(entity, copy);
            return copy;
        }

        private object ToServer(DomainService service, object entity)
        {
            Type type = service.GetType().GetMethods().Select(m => m.ReturnType).Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IQueryable<>))
                .Select(t => t.GetGenericArguments()[0]).First(t => DataMembers.ContractName(t) == DataMembers.ContractName(entity.GetType()));
            object copy = ((IObjectFactory)service).CreateObject(type);
            DataMembers.Copy(entity, copy);
            return copy;
        }
    }
}
