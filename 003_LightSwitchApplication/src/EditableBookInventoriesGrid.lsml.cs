using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace LightSwitchApplication
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class EditableBookInventoriesGrid : ScreenObject<EditableBookInventoriesGrid, EditableBookInventoriesGrid.DetailsClass>
    {
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private EditableBookInventoriesGrid() : 
                base("LightSwitchApplication:EditableBookInventoriesGrid")
        {
            ScreenDetails<EditableBookInventoriesGrid, EditableBookInventoriesGrid.DetailsClass>.Initialize(this);
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static EditableBookInventoriesGrid CreateInstance()
        {
            return new EditableBookInventoriesGrid();
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace) ((IScreenDetails) this.Details).DataWorkspace;
            }
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public VisualCollection<BookInventory> BookInventories
        {
            get
            {
                return ScreenDetails<EditableBookInventoriesGrid, EditableBookInventoriesGrid.DetailsClass>.GetValue<BookInventory>(this, DetailsClass.PropertySetProperties.BookInventories);
            }
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ScreenDetails<EditableBookInventoriesGrid, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Entry __EditableBookInventoriesGridEntry;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory>.Data _BookInventories;
            
            static DetailsClass()
            {
                __EditableBookInventoriesGridEntry = new Entry(__EditableBookInventoriesGrid_InvokeInitializeDataWorkspace, __EditableBookInventoriesGrid_InvokeSavingEvent, __EditableBookInventoriesGrid_InvokeSavedEvent, __EditableBookInventoriesGrid_InvokeClosingEvent, __EditableBookInventoriesGrid_InvokeCreated, __EditableBookInventoriesGrid_InvokeActivated, __EditableBookInventoriesGrid_InvokeSaveErrorEvent);
                ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory>.Entry _BookInventories_PropertySetEntry = PropertySetProperties.BookInventories;
            }
            
            private static void __EditableBookInventoriesGrid_InvokeInitializeDataWorkspace(EditableBookInventoriesGrid s, List<IDataService> saveChangesTo)
            {
            }
            
            private static bool __EditableBookInventoriesGrid_InvokeSavingEvent(EditableBookInventoriesGrid s)
            {
                bool result = default(bool);
                return result;
            }
            
            private static void __EditableBookInventoriesGrid_InvokeSavedEvent(EditableBookInventoriesGrid s)
            {
            }
            
            private static bool __EditableBookInventoriesGrid_InvokeClosingEvent(EditableBookInventoriesGrid s)
            {
                bool result = default(bool);
                return result;
            }
            
            private static void __EditableBookInventoriesGrid_InvokeCreated(EditableBookInventoriesGrid s)
            {
            }
            
            private static void __EditableBookInventoriesGrid_InvokeActivated(EditableBookInventoriesGrid s)
            {
            }
            
            private static bool __EditableBookInventoriesGrid_InvokeSaveErrorEvent(EditableBookInventoriesGrid s, Exception ex)
            {
                bool result = default(bool);
                return result;
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class PropertySet : ScreenPropertySet<EditableBookInventoriesGrid, DetailsClass>
            {
                public ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory> BookInventories
                {
                    get
                    {
                        return (ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory>) base.GetItem(PropertySetProperties.BookInventories);
                    }
                }
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class CommandSet : ScreenCommandSet<EditableBookInventoriesGrid, DetailsClass>
            {
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class MethodSet : ScreenMethodSet<EditableBookInventoriesGrid, DetailsClass>
            {
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                
                public static readonly ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory>.Entry BookInventories = new ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory>.Entry("BookInventories", _BookInventories_Stub, _BookInventories_Validate, _BookInventories_CreateQuery, _BookInventories_SelectionChanged, _BookInventories_OnCollectionChanged, _BookInventories_OnLoaded);
                
                private static void _BookInventories_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<EditableBookInventoriesGrid, DetailsClass, BookInventory>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._BookInventories, sf);
                }
                
                private static void _BookInventories_Validate(EditableBookInventoriesGrid s, ScreenValidationResultsBuilder r)
                {
                }
                
                private static IDataServiceQueryable _BookInventories_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.BookInventoriesQuery();
                }
                
                private static void _BookInventories_SelectionChanged(EditableBookInventoriesGrid s)
                {
                }
                
                private static void _BookInventories_OnCollectionChanged(EditableBookInventoriesGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                
                private static void _BookInventories_OnLoaded(EditableBookInventoriesGrid s, bool succeeded)
                {
                }
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal sealed class MethodSetProperties
            {
            }
            
            public PropertySet Properties
            {
                get
                {
                    return ((PropertySet) (base.Properties));
                }
            }
            
            public CommandSet Commands
            {
                get
                {
                    return ((CommandSet) (base.Commands));
                }
            }
            
            public MethodSet Methods
            {
                get
                {
                    return ((MethodSet) (base.Methods));
                }
            }
            
            private IDataServiceQueryable BookInventoriesQuery()
            {
                return ((IDataServiceQueryable<BookInventory>) this.Screen.DataWorkspace.ApplicationData.BookInventories).Include("Book").Include("Site");
            }
        }
    }
}
