namespace LightSwitchApplication.Implementation {
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider {
        
        System.Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType) {
            if ((typeof(LightSwitchApplication.Book) == definitionType)) {
                return typeof(global::ApplicationData.Implementation.Book);
            }
            else if ((typeof(LightSwitchApplication.BookInventory) == definitionType)) {
                return typeof(global::ApplicationData.Implementation.BookInventory);
            }
            else if ((typeof(LightSwitchApplication.Site) == definitionType)) {
                return typeof(global::ApplicationData.Implementation.Site);
            }
            else {
                return null;
            }
        }
    }
}
