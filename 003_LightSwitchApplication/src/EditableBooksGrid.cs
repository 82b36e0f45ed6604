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
    public sealed class EditableBooksGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableBooksGrid, EditableBooksGrid.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableBooksGrid() : base("LightSwitchApplication:EditableBooksGrid")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableBooksGrid, DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public new static EditableBooksGrid CreateInstance()
        {
            return new EditableBooksGrid();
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
        /// Gets the Books property value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public new Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Book> Books
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableBooksGrid, DetailsClass>.GetValue<LightSwitchApplication.Book>(this, DetailsClass.PropertySetProperties.Books);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public new sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableBooksGrid, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableBooksGrid, DetailsClass>.Entry __EditableBooksGridEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableBooksGrid, DetailsClass, LightSwitchApplication.Book>.Data _Books;

            static DetailsClass()
            {
                __EditableBooksGridEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableBooksGrid, DetailsClass>.Entry(__EditableBooksGrid_InvokeInitializeDataWorkspace, __EditableBooksGrid_InvokeSavingEvent, __EditableBooksGrid_InvokeSavedEvent, __EditableBooksGrid_InvokeClosingEvent, __EditableBooksGrid_InvokeCreated, __EditableBooksGrid_InvokeActivated, __EditableBooksGrid_InvokeSaveErrorEvent);
                var _Books = PropertySetProperties.Books; // To make sure it is initialized first.
            }

            private static void __EditableBooksGrid_InvokeInitializeDataWorkspace(EditableBooksGrid s, List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            private static bool __EditableBooksGrid_InvokeSavingEvent(EditableBooksGrid s)
            {
                bool result = false;
                return result;
            }
            private static void __EditableBooksGrid_InvokeSavedEvent(EditableBooksGrid s)
            {
            }
            private static bool __EditableBooksGrid_InvokeClosingEvent(EditableBooksGrid s)
            {
                bool result = false;
                return result;
            }
            private static void __EditableBooksGrid_InvokeCreated(EditableBooksGrid s)
            {
            }
            private static void __EditableBooksGrid_InvokeActivated(EditableBooksGrid s)
            {
            }
            private static bool __EditableBooksGrid_InvokeSaveErrorEvent(EditableBooksGrid s, Exception ex)
            {
                bool result = false;
                return result;
            }

            public DetailsClass()
            {
            }

            public new EditableBooksGrid.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            public new EditableBooksGrid.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new EditableBooksGrid.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
           
            private IDataServiceQueryable BooksQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.Books;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableBooksGrid, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableBooksGrid, DetailsClass, LightSwitchApplication.Book> Books
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableBooksGrid, DetailsClass, LightSwitchApplication.Book>)(base.GetItem(PropertySetProperties.Books)));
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
            public new sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableBooksGrid, DetailsClass>
            {
            }

            /// <summary>
            /// This class is used to declare methods that are bound to the 
            /// screen's DetailsClass.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public new sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableBooksGrid, DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {
                private static void _Books_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableBooksGrid, DetailsClass, LightSwitchApplication.Book>.Data> c, DetailsClass d, object sf)
                {
                    c.Invoke(d, ref d._Books, sf);
                }
                private static void _Books_Validate(EditableBooksGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static IDataServiceQueryable _Books_CreateQuery(DetailsClass d, object[] args)
                {
                    return ((DetailsClass)(d)).BooksQuery();
                }
                private static void _Books_SelectionChanged(EditableBooksGrid s)
                {
                }
                private static void _Books_OnCollectionChanged(EditableBooksGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _Books_OnLoaded(EditableBooksGrid s, bool succeeded)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableBooksGrid, DetailsClass, LightSwitchApplication.Book>.Entry Books = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableBooksGrid, DetailsClass, LightSwitchApplication.Book>.Entry("Books", _Books_Stub, _Books_Validate, _Books_CreateQuery, _Books_SelectionChanged, _Books_OnCollectionChanged, _Books_OnLoaded);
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
