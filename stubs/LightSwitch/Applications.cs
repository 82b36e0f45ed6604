// Stand-in for the Microsoft.LightSwitch runtime: the server and client application bases, their details, and the
// factories the generated parts export for the runtime to find.
using System;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>
    /// Supplies the bases that generated application code derives from. Server and client
    /// applications keep their model definition and build a data workspace through
    /// IApplicationRuntime by calling the workspace's parameterless constructor; the server
    /// constructor does not keep the logic dispatcher. The factory bases pass explicit interface
    /// calls on to protected overrides, and the data service factory base throws ArgumentException
    /// unless a derived class overrides it. ApplicationDetails.Initialize attaches a new details
    /// object to the application and then runs the callback of the Entry constructed most recently
    /// for that closed generic type, since each Entry stores itself in a static field; an Entry
    /// must therefore exist before Initialize is called.
    /// </summary>
    internal interface IApplicationRuntime
    {
        IApplicationDefinition Definition { get; }
        IDataWorkspace CreateDataWorkspace();
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new ArgumentException("There is no data service of type " + dataServiceType + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new ArgumentException("There is no implementation for the data service " + typeof(TDataService) + ".");
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType) => CreateDataService(dataServiceType);

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService) => CreateDataServiceImplementation(dataService);
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ObjectWithDetails<TApplication, TDetails> where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        private static Entry entry;

        public class Entry
        {
            internal readonly Action<TApplication> Initialized;

            public Entry(Action<TApplication> initialized)
            {
                Initialized = initialized;
                entry = this;
            }
        }

        public TApplication Application { get; private set; }

        public static void Initialize(TApplication application)
        {
            DetailsSetEntry<TApplication, TDetails>.Declare();
            application.Details = new TDetails { Application = application };
            entry.Initialized(application);
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ApplicationDetails<TApplication, TDetails>
        where TApplication : ObjectWithDetails<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : DetailsSet<TApplication, TDetails>, new()
        where TCommandSet : DetailsSet<TApplication, TDetails>, new()
        where TMethodSet : DetailsSet<TApplication, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties => DetailsSet<TApplication, TDetails>.Create(ref properties, (TDetails)this);
        public TCommandSet Commands => DetailsSet<TApplication, TDetails>.Create(ref commands, (TDetails)this);
        public TMethodSet Methods => DetailsSet<TApplication, TDetails>.Create(ref methods, (TDetails)this);
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
        where TApplication : ObjectWithDetails<TApplication, TDetails> where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            public Entry(Action<TApplication> initialized)
                : base(initialized)
            {
            }
        }
    }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet>
        : ApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet>
        where TApplication : ObjectWithDetails<TApplication, TDetails>
        where TDetails : ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : ServerApplicationPropertySet<TApplication, TDetails>, new()
        where TCommandSet : ServerApplicationCommandSet<TApplication, TDetails>, new()
        where TMethodSet : ServerApplicationMethodSet<TApplication, TDetails>, new()
    {
    }

    public class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet<TApplication, TDetails> where TDetails : class
    {
    }

    public class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails> where TDetails : class
    {
    }

    public class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails> where TDetails : class
    {
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IServerApplication
        where TApplication : class where TDetails : class
    {
        public static TApplication Current => (TApplication)Tier.Current.Application;
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>, IApplicationRuntime
        where TApplication : class where TDetails : class where TDataWorkspace : class, IDataWorkspace, new()
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            Definition = applicationDefinition;
        }

        public IApplicationDefinition Definition { get; private set; }

        IDataWorkspace IApplicationRuntime.CreateDataWorkspace() => new TDataWorkspace();
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    public abstract class ClientApplication<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IClientApplication
        where TApplication : class where TDetails : class
    {
        public static TApplication Current => (TApplication)Tier.Current.Application;
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>, IApplication<TDataWorkspace>, IApplicationRuntime
        where TApplication : class where TDetails : class where TDataWorkspace : class, IDataWorkspace, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            Definition = applicationDefinition;
        }

        public IApplicationDefinition Definition { get; private set; }

        IDataWorkspace IApplicationRuntime.CreateDataWorkspace() => new TDataWorkspace();
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : ServerGenerated.IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication ServerGenerated.IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) =>
            CreateApplication(applicationDefinition, logicDispatcher);
    }

    public abstract class DataServiceFactory : Framework.Base.DataServiceFactory
    {
    }
}

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class ClientApplicationFactory : ClientGenerated.IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        IClientApplication ClientGenerated.IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition) => CreateApplication(applicationDefinition);
    }

    public abstract class DataServiceFactory : Framework.Base.DataServiceFactory
    {
    }
}
