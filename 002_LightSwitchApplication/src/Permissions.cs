namespace LightSwitchApplication
{
    
    /// <summary>
    /// The Permissions class is a facade providing strongly-typed access to security feature-related permissions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Permissions
    {
        // SECURITY_PERMISSIONS
        /// <summary>
        /// Constant value for the SecurityAdministration resource/operation pair.
        /// </summary>
        public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
		
        /// <summary>
        /// Collection of all permissions defined in the application.
        /// </summary>
        public static global::System.Collections.ObjectModel.ReadOnlyCollection<string> AllPermissions
        {
            get
            {
                return global::Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
            }
        }
    }
}
