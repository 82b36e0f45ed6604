namespace LightSwitchApplication.Implementation
{
    using System.Diagnostics;
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.LightSwitch.Internal;
    
    // *********************************************************************
    // ModuleFactory for Module LightSwitchApplication
    // *********************************************************************
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.Composition.Export(typeof(IModuleFactory))]
    [System.ComponentModel.Composition.PartCreationPolicy(CreationPolicy.Shared)]
    [Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchApplication")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
