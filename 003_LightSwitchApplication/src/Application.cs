/*
 * Defines the client application object for LightSwitch and the details class that goes with it.
 * The constructor passes the application definition to ClientApplication and then hands the new
 * instance to ApplicationDetails.Initialize. The static Current property returns the base class's
 * current application, cast to this type. DetailsClass gives typed access to the property, command
 * and method sets, none of which declares members of its own. It also holds a static entry whose
 * initialization callback has an empty body.
 */
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Client;

namespace LightSwitchApplication
{
    /// <summary>
    /// Represents the client side of the application.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : global::Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass, global::LightSwitchApplication.DataWorkspace>
    {
        /// <summary>
        /// The base constructor runs first, as C# requires, so Initialize below receives an
        /// instance whose ClientApplication part is already built from the definition.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Application(global::Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
            : base(applicationDefinition)
        {
            // Uses the ApplicationDetails form with two type arguments, the same one whose Entry
            // type DetailsClass uses to hold its initialization callback.
            global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Initialize(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static Application Current
        {
            get
            {
                // The base property is typed as ClientApplication<Application, DetailsClass>, so
                // this cast narrows it to Application. A null current application stays null.
                return ((global::LightSwitchApplication.Application)(global::Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass>.Current));
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            /// <summary>
            /// Static entry that ties __Application_Initialized to the details of this application
            /// type. It is created when DetailsClass's static fields are first initialized, and the
            /// debugger hides it from view.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, DetailsClass>.Entry __ApplicationEntry = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, DetailsClass>.Entry(__Application_Initialized);
            /// <summary>
            /// Callback handed to the entry above. Its body is empty, so it adds no work when the
            /// application is initialized.
            /// </summary>
            private static void __Application_Initialized(global::LightSwitchApplication.Application a)
            {
            }
            public DetailsClass()
            {
            }
            /// <summary>
            /// The new modifier hides the base Properties only to expose it as PropertySet. The
            /// getter returns base.Properties itself, so both properties give the same object.
            /// </summary>
            new public DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            /// <summary>
            /// Same pattern as Properties, exposed as CommandSet.
            /// </summary>
            new public DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            /// <summary>
            /// Same pattern again, exposed as MethodSet.
            /// </summary>
            new public DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            /// <summary>
            /// Declares no properties of its own. Together with CommandSet and MethodSet below, it
            /// is one of the set types the base ApplicationDetails is closed over.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSet<Application, DetailsClass>
            {
                public PropertySet()
                {
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class CommandSet : global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSet<Application, DetailsClass>
            {
                public CommandSet()
                {
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSet<Application, DetailsClass>
            {
                public MethodSet()
                {
                }
            }
            /// <summary>
            /// Internal class with only a parameterless constructor. CommandSetProperties and
            /// MethodSetProperties below have the same shape.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sealed class PropertySetProperties
            {
                public PropertySetProperties()
                {
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sealed class CommandSetProperties
            {
                public CommandSetProperties()
                {
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sealed class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
            }
        }
    }
}
