namespace LightSwitchApplication.Implementation {
    using System.ComponentModel.Composition;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchApplication")]
    [Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory {
        
        public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition) {
            return Application.Current;
        }
    }
}
