namespace LightSwitchApplication {
    
    
    /// <summary>
    /// Represents the main data workspace exposed by this application.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass> {
        
        /// <summary>
        /// Default constructor for the DataWorkspace
        /// </summary>
        public DataWorkspace() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LightSwitchApplication.ApplicationData ApplicationData {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass>.GetValue<LightSwitchApplication.ApplicationData>(this, DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData);
            }
        }
        
        /// <summary>
        /// Details class for the DataWorkspace
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DetailsClass, DetailsClass.PropertySet> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Data _ApplicationData;
            
            static DetailsClass() {
                var __entry0 = PropertySetProperties.ApplicationData;
            }
            
            /// <summary>
            /// Default constructor for the DetailsClass
            /// </summary>
            public DetailsClass() {
            }
            
            new public PropertySet Properties {
                get {
                    return base.Properties;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass> {
                
                /// <summary>
                /// ApplicationData property definition from the design time information
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData> ApplicationData {
                    get {
                        return this.GetItem(PropertySetProperties.ApplicationData) as Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties {
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Entry ApplicationData;
                
                private static void _ApplicationData_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Data> c, DataWorkspace.DetailsClass d, object sf) {
                    c(d, ref d._ApplicationData, sf);
                }
                
                static PropertySetProperties() {
                    ApplicationData = new Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Entry("ApplicationData", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Data>(_ApplicationData_Stub));
                }
            }
        }
    }
    
}
