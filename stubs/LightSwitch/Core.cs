// Stand-in for the Microsoft.LightSwitch runtime (a host program these machines lack): the contracts between the
// generated parts (data services, workspaces, modules, factories, the model) and the runtime that joins them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch
{
    /// <summary>
    /// Declares the contracts shared by generated code and the runtime, most of them empty or
    /// minimal. Two parts do real work: QueryRequest, which packs an optional equality filter and
    /// the include paths into a frameworkOperators string and parses that string back, and the
    /// static accessors, which read the application from Tier.Current. For example, FilterMember
    /// Id, FilterValue 5 and the include Orders give filter=Id:5&amp;include=Orders. With no filter
    /// and no includes the text is &amp;include=, which parses back to an empty request.
    /// </summary>
    public interface IDataService
    {
        IDataServiceDetails Details { get; }
        void SaveChanges();
    }

    public interface IDataWorkspace
    {
    }

    public interface IModule
    {
    }

    public interface IApplication<TDataWorkspace> : IModule where TDataWorkspace : class
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IExecutable
    {
        void Execute();
    }

    public interface IDataServiceQueryable : IEnumerable
    {
    }

    public interface IDataServiceQueryable<T> : IDataServiceQueryable, IEnumerable<T>
    {
        /// <summary>The same query, also bringing the entities that the navigation path leads to.</summary>
        IDataServiceQueryable<T> Include(string path);
    }

    public sealed class EntityValidationResultsBuilder
    {
    }

    public sealed class EntitySetValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Details
{
    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface ILoadableProperty
    {
        /// <summary>The query that loads the property's entities.</summary>
        object Loader { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IScreenDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }
        void Initialize(IEntityImplementationHost host);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);
        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    /// <summary>What a tier does for a data service: entities, queries, permissions and saves.</summary>
    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<T>();
        void AddEntity(IEntityImplementation entity, string entitySetName);
        void DeleteEntity(IEntityImplementation entity);
        IEnumerable<IEntityImplementation> ExecuteQuery(QueryRequest request);
        int GetEntitySetCanInformation(string entitySetName);
        void SaveChanges();
    }

    [Flags]
    public enum EntitySetCan { None = 0, Insert = 1, Update = 2, Delete = 4, Read = 8 }

    /// <summary>A query by name with its arguments, an optional equality filter and include paths.</summary>
    public sealed class QueryRequest
    {
        public QueryRequest(string name, object[] arguments)
        {
            Name = name;
            Arguments = arguments;
            Includes = new List<string>();
        }

        public string Name { get; private set; }
        public object[] Arguments { get; private set; }
        public string FilterMember { get; set; }
        public object FilterValue { get; set; }
        public List<string> Includes { get; private set; }

        /// <summary>The filter and includes as the frameworkOperators text of a domain service query.</summary>
        public string FrameworkOperators =>
            (FilterMember == null ? "" : "filter=" + FilterMember + ":" + FilterValue) + "&include=" + string.Join(",", Includes);

        public static QueryRequest Parse(string name, string frameworkOperators, object[] arguments)
        {
            var request = new QueryRequest(name, arguments);
            foreach (string part in (frameworkOperators ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair[0] == "filter")
                {
                    string[] filter = pair[1].Split(new[] { ':' }, 2);
                    request.FilterMember = filter[0];
                    request.FilterValue = filter[1];
                }
                else if (pair[0] == "include")
                    request.Includes.AddRange(pair[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            return request;
        }

        public bool Passes(object entity)
        {
            // Values are compared as text because a parsed filter value is a string, so an int
            // property holding 5 passes the filter value "5".
            return FilterMember == null || Convert.ToString(entity.GetType().GetProperty(FilterMember).GetValue(entity)) == Convert.ToString(FilterValue);
        }
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    public interface IModuleDefinition
    {
        string Name { get; }
        IEnumerable<string> Screens { get; }
    }

    public interface IApplicationDefinition
    {
        IEnumerable<IModuleDefinition> Modules { get; }
        IList<string> Permissions { get; }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        /// <summary>The permissions of the current application's model.</summary>
        public static ReadOnlyCollection<string> AllPermissions =>
            new ReadOnlyCollection<string>(((IApplicationRuntime)Tier.Current.Application).Definition.Permissions);
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
    }
}

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : IModule
    {
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails> where TDetails : class
    {
        public TDetails Details { get; internal set; }
    }

    public static class ApplicationProvider
    {
        public static object Current => Tier.Current.Application;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}
