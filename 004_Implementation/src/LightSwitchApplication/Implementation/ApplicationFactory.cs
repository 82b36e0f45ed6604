namespace LightSwitchApplication.Implementation {
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Factory for creating a client-side application instance.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Export(typeof(Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory {
        
        protected override Microsoft.LightSwitch.Client.IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition) {
            return new Application(applicationDefinition);
        }
    }
}
