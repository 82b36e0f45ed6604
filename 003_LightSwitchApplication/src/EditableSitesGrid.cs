namespace LightSwitchApplication
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Ink;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using Microsoft.LightSwitch;
	using Microsoft.LightSwitch.Framework.Client;
	using Microsoft.LightSwitch.Presentation;
    
    /// <summary>
    /// No Modifications in this class will persist.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class EditableSitesGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableSitesGrid, EditableSitesGrid.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableSitesGrid() : base("LightSwitchApplication:EditableSitesGrid")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableSitesGrid, DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public new static EditableSitesGrid CreateInstance()
        {
            return new EditableSitesGrid();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private new LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(base.Details)).DataWorkspace));
            }
        }

        /// <summary>
        /// Gets the Sites property value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public new Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Site> Sites
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableSitesGrid, DetailsClass>.GetValue<LightSwitchApplication.Site>(this, DetailsClass.PropertySetProperties.Sites);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public new sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableSitesGrid, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableSitesGrid, DetailsClass>.Entry __EditableSitesGridEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableSitesGrid, DetailsClass, LightSwitchApplication.Site>.Data _Sites;

            static DetailsClass()
            {
                __EditableSitesGridEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableSitesGrid, DetailsClass>.Entry(__EditableSitesGrid_InvokeInitializeDataWorkspace, __EditableSitesGrid_InvokeSavingEvent, __EditableSitesGrid_InvokeSavedEvent, __EditableSitesGrid_InvokeClosingEvent, __EditableSitesGrid_InvokeCreated, __EditableSitesGrid_InvokeActivated, __EditableSitesGrid_InvokeSaveErrorEvent);
                var _Sites = PropertySetProperties.Sites; // To make sure it is initialized first.
            }

            private static void __EditableSitesGrid_InvokeInitializeDataWorkspace(EditableSitesGrid s, List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            private static bool __EditableSitesGrid_InvokeSavingEvent(EditableSitesGrid s)
            {
                bool result = false;
                return result;
            }
            private static void __EditableSitesGrid_InvokeSavedEvent(EditableSitesGrid s)
            {
            }
            private static bool __EditableSitesGrid_InvokeClosingEvent(EditableSitesGrid s)
            {
                bool result = false;
                return result;
            }
            private static void __EditableSitesGrid_InvokeCreated(EditableSitesGrid s)
            {
            }
            private static void __EditableSitesGrid_InvokeActivated(EditableSitesGrid s)
            {
            }
            private static bool __EditableSitesGrid_InvokeSaveErrorEvent(EditableSitesGrid s, Exception ex)
            {
                bool result = false;
                return result;
            }

            public DetailsClass()
            {
            }

            public new EditableSitesGrid.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            public new EditableSitesGrid.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new EditableSitesGrid.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
           
            private IDataServiceQueryable SitesQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.Sites;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableSitesGrid, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableSitesGrid, DetailsClass, LightSwitchApplication.Site> Sites
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableSitesGrid, DetailsClass, LightSwitchApplication.Site>)(base.GetItem(PropertySetProperties.Sites)));
                    }
                }
            }

            /// <summary>
            /// This class is used to declare button commands that are bound to the 
            /// screen's DetailsClass.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public new sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableSitesGrid, DetailsClass>
            {
            }

            /// <summary>
            /// This class is used to declare methods that are bound to the 
            /// screen's DetailsClass.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableSitesGrid, DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {
                private static void _Sites_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableSitesGrid, DetailsClass, LightSwitchApplication.Site>.Data> c, DetailsClass d, object sf)
                {
                    c.Invoke(d, ref d._Sites, sf);
                }
                private static void _Sites_Validate(EditableSitesGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static IDataServiceQueryable _Sites_CreateQuery(DetailsClass d, object[] args)
                {
                    return ((DetailsClass)(d)).SitesQuery();
                }
                private static void _Sites_SelectionChanged(EditableSitesGrid s)
                {
                }
                private static void _Sites_OnCollectionChanged(EditableSitesGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _Sites_OnLoaded(EditableSitesGrid s, bool succeeded)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableSitesGrid, DetailsClass, LightSwitchApplication.Site>.Entry Sites = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableSitesGrid, DetailsClass, LightSwitchApplication.Site>.Entry("Sites", _Sites_Stub, _Sites_Validate, _Sites_CreateQuery, _Sites_SelectionChanged, _Sites_OnCollectionChanged, _Sites_OnLoaded);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
