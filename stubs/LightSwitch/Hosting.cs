// Stand-in for the host of the Microsoft.LightSwitch runtime (its web server and its shell start-up): starts a tier
// as the runtime would (compose its parts, load the model, create the application, get the module) and makes
// the application's database when its tables are missing.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ServerGenerated;

namespace Microsoft.LightSwitch.Hosting
{
    /// <summary>One tier (server or client) of the application: its own composition container, model, application and module.</summary>
    public sealed class Tier
    {
        [ThreadStatic]
        private static Tier current;

        private readonly ConcurrentDictionary<Type, Type> implementationTypes = new ConcurrentDictionary<Type, Type>();

        private Tier(Assembly[] assemblies, Tier server)
        {
            Assemblies = assemblies;
            Server = server;
            Container = new CompositionContainer(new AggregateCatalog(assemblies.Select(a => new AssemblyCatalog(a))));
        }

        /// <summary>The tier whose code runs on this thread.</summary>
        public static Tier Current => current ?? throw new InvalidOperationException("No tier is running on this thread.");

        public Assembly[] Assemblies { get; private set; }
        public CompositionContainer Container { get; private set; }
        public Tier Server { get; private set; }
        public IApplicationDefinition Definition { get; private set; }
        public object Application { get; private set; }
        public IModule Module { get; private set; }

        /// <summary>Starts the server tier over the given assemblies, making the database first if its tables are missing.</summary>
        public static Tier StartServer(params Assembly[] assemblies)
        {
            Database.Create("_IntrinsicData", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApplicationData.sql"));
            var tier = new Tier(assemblies, null);
            tier.Start(definition => tier.Container.GetExportedValue<IServerApplicationFactory>().CreateApplication(definition, null));
            return tier;
        }

        /// <summary>Starts the client tier over the given assemblies; its domain clients call the given server tier.</summary>
        public static Tier StartClient(Tier server, params Assembly[] assemblies)
        {
            var tier = new Tier(assemblies, server);
            tier.Start(definition => tier.Container.GetExportedValue<IClientApplicationFactory>().CreateApplication(definition));
            return tier;
        }

        private void Start(Func<IApplicationDefinition, object> createApplication)
        {
            using (Enter())
            {
                Definition = new ApplicationDefinition(Container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
                Application = createApplication(Definition);
                IModuleDefinition module = Definition.Modules.First();
                Module = Container.GetExportedValues<IModuleFactory>()
                    .Single(f => f.GetType().GetCustomAttribute<ModuleFactoryAttribute>()?.ModuleName == module.Name)
                    .GetModule(module);
            }
        }

        /// <summary>Makes this the current tier of the thread until the result is disposed.</summary>
        public IDisposable Enter()
        {
            Tier previous = current;
            current = this;
            return new Exit(() => current = previous);
        }

        /// <summary>The implementation type the tier's type mappings give for a common entity type.</summary>
        public Type ImplementationType(Type definitionType)
        {
            return implementationTypes.GetOrAdd(definitionType, t =>
                Container.GetExportedValues<ITypeMappingProvider>().Select(m => m.GetImplementationType(t)).FirstOrDefault(i => i != null));
        }

        private sealed class Exit : IDisposable
        {
            private readonly Action exit;

            public Exit(Action exit)
            {
                this.exit = exit;
            }

            public void Dispose() => exit();
        }
    }

    /// <summary>The model, read from the fragments: modules with their screens, and the permissions.</summary>
    internal sealed class ApplicationDefinition : IApplicationDefinition
    {
        private readonly List<IModuleDefinition> modules = new List<IModuleDefinition>();

        public ApplicationDefinition(IEnumerable<Stream> fragments)
        {
            Permissions = new List<string>();
            foreach (Stream fragment in fragments)
                using (fragment)
                {
                    XElement root = XDocument.Load(fragment).Root;
                    modules.AddRange(root.Elements("Module").Select(m => new ModuleDefinition
                    {
                        Name = (string)m.Attribute("Name"),
                        Screens = m.Elements("Screen").Select(s => (string)s.Attribute("Name")).ToList(),
                    }));
                    Permissions.AddRange(root.Elements("Permission").Select(p => (string)p.Attribute("Name")));
                }
        }

        public IEnumerable<IModuleDefinition> Modules => modules;
        public List<string> Permissions { get; private set; }
        IList<string> IApplicationDefinition.Permissions => Permissions;

        private sealed class ModuleDefinition : IModuleDefinition
        {
            public string Name { get; set; }
            public IEnumerable<string> Screens { get; set; }
        }
    }

    internal static class Database
    {
        /// <summary>Runs the schema script on the named connection when the database has no table of the script yet.</summary>
        public static void Create(string connectionStringName, string scriptPath)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (setting == null)
                throw new InvalidOperationException("The configuration file has no connection string named " + connectionStringName + ".");
            using (DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
            {
                connection.ConnectionString = setting.ConnectionString;
                connection.Open();
                if (connection.GetSchema("Tables").Rows.Count > 0)
                    return;
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(scriptPath);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
