namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [Export(typeof(IDataServiceFactory))]
    [PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        protected override IDataService CreateDataService(System.Type dataServiceType)
        {
            if (dataServiceType == typeof(ApplicationData))
            {
                return new ApplicationDataService();
            }
            else
                return base.CreateDataService(dataServiceType);
        }

        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(ApplicationData))
            {
                return new ApplicationDataServiceImplementation((IDataService)dataService);
            }
            else
                return base.CreateDataServiceImplementation(dataService);
        }
    }
}
