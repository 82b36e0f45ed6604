namespace LightSwitchApplication.Implementation {
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Factory for creating data service instances from within an end-user UI.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory {
        
        /// <summary>
        /// Creates the data service instance for the given data service type.
        /// </summary>
        /// <returns>A new IDataService instance.</returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType) {
            if ((dataServiceType == typeof(LightSwitchApplication.ApplicationData))) {
                return new LightSwitchApplication.ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) {
            if ((typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData))) {
                return new ApplicationData(((Microsoft.LightSwitch.IDataService)(dataService)));
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
    
    [Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider {

        System.Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType) {
            if (typeof(LightSwitchApplication.Book) == definitionType) {
                return typeof(Book);
            }
            if (typeof(LightSwitchApplication.BookInventory) == definitionType) {
                return typeof(BookInventory);
            }
            if (typeof(LightSwitchApplication.Site) == definitionType) {
                return typeof(Site);
            }

            return null;
        }
    }
}
