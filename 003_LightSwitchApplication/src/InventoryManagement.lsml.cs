using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace LightSwitchApplication
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class InventoryManagement : ScreenObject<InventoryManagement, InventoryManagement.DetailsClass>
    {
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private InventoryManagement() : 
                base("LightSwitchApplication:InventoryManagement")
        {
            ScreenDetails<InventoryManagement, InventoryManagement.DetailsClass>.Initialize(this);
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static InventoryManagement CreateInstance()
        {
            return new InventoryManagement();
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
        public VisualCollection<Site> Sites
        {
            get
            {
                return ScreenDetails<InventoryManagement, InventoryManagement.DetailsClass>.GetValue<Site>(this, DetailsClass.PropertySetProperties.Sites);
            }
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        public VisualCollection<BookInventory> BookInventories
        {
            get
            {
                return ScreenDetails<InventoryManagement, InventoryManagement.DetailsClass>.GetValue<BookInventory>(this, DetailsClass.PropertySetProperties.BookInventories);
            }
        }
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ScreenDetails<InventoryManagement, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Entry __InventoryManagementEntry;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<InventoryManagement, DetailsClass, Site>.Data _Sites;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<InventoryManagement, DetailsClass, BookInventory>.Data _BookInventories;
            
            static DetailsClass()
            {
                __InventoryManagementEntry = new Entry(__InventoryManagement_InvokeInitializeDataWorkspace, __InventoryManagement_InvokeSavingEvent, __InventoryManagement_InvokeSavedEvent, __InventoryManagement_InvokeClosingEvent, __InventoryManagement_InvokeCreated, __InventoryManagement_InvokeActivated, __InventoryManagement_InvokeSaveErrorEvent);
                ScreenCollectionProperty<InventoryManagement, DetailsClass, Site>.Entry _Sites_PropertySetEntry = PropertySetProperties.Sites;
            }
            
            private static void __InventoryManagement_InvokeInitializeDataWorkspace(InventoryManagement s, List<IDataService> saveChangesTo)
            {
            }
            
            private static bool __InventoryManagement_InvokeSavingEvent(InventoryManagement s)
            {
                bool result = default(bool);
                return result;
            }
            
            private static void __InventoryManagement_InvokeSavedEvent(InventoryManagement s)
            {
            }
            
            private static bool __InventoryManagement_InvokeClosingEvent(InventoryManagement s)
            {
                bool result = default(bool);
                return result;
            }
            
            private static void __InventoryManagement_InvokeCreated(InventoryManagement s)
            {
            }
            
            private static void __InventoryManagement_InvokeActivated(InventoryManagement s)
            {
            }
            
            private static bool __InventoryManagement_InvokeSaveErrorEvent(InventoryManagement s, Exception ex)
            {
                bool result = default(bool);
                return result;
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class PropertySet : ScreenPropertySet<InventoryManagement, DetailsClass>
            {
                public ScreenCollectionProperty<InventoryManagement, DetailsClass, Site> Sites
                {
                    get
                    {
                        return (ScreenCollectionProperty<InventoryManagement, DetailsClass, Site>) base.GetItem(PropertySetProperties.Sites);
                    }
                }
                
                public ScreenCollectionProperty<InventoryManagement, DetailsClass, BookInventory> BookInventories
                {
                    get
                    {
                        return (ScreenCollectionProperty<InventoryManagement, DetailsClass, BookInventory>) base.GetItem(PropertySetProperties.BookInventories);
                    }
                }
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class CommandSet : ScreenCommandSet<InventoryManagement, DetailsClass>
            {
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class MethodSet : ScreenMethodSet<InventoryManagement, DetailsClass>
            {
            }
            
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                
                public static readonly ScreenCollectionProperty<InventoryManagement, DetailsClass, Site>.Entry Sites = new ScreenCollectionProperty<InventoryManagement, DetailsClass, Site>.Entry("Sites", _Sites_Stub, _Sites_Validate, _Sites_CreateQuery, _Sites_SelectionChanged, _Sites_OnCollectionChanged, _Sites_OnLoaded);
                
                public static readonly ScreenCollectionProperty<InventoryManagement, DetailsClass, BookInventory>.Entry BookInventories = new ScreenCollectionProperty<InventoryManagement, DetailsClass, BookInventory>.Entry("BookInventories", _BookInventories_Stub, _BookInventories_Validate, _BookInventories_CreateQuery, _BookInventories_SelectionChanged, _BookInventories_OnCollectionChanged, _BookInventories_OnLoaded);
                
                private static void _Sites_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<InventoryManagement, DetailsClass, Site>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Sites, sf);
                }
                
                private static void _Sites_Validate(InventoryManagement s, ScreenValidationResultsBuilder r)
                {
                }
                
                private static IDataServiceQueryable _Sites_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.SitesQuery();
                }
                
                private static void _Sites_SelectionChanged(InventoryManagement s)
                {
                }
                
                private static void _Sites_OnCollectionChanged(InventoryManagement s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                
                private static void _Sites_OnLoaded(InventoryManagement s, bool succeeded)
                {
                }
                
                private static void _BookInventories_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<InventoryManagement, DetailsClass, BookInventory>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._BookInventories, sf);
                }
                
                private static void _BookInventories_Validate(InventoryManagement s, ScreenValidationResultsBuilder r)
                {
                }
                
                private static IDataServiceQueryable _BookInventories_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.BookInventoriesQuery();
                }
                
                private static void _BookInventories_SelectionChanged(InventoryManagement s)
                {
                }
                
                private static void _BookInventories_OnCollectionChanged(InventoryManagement s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                
                private static void _BookInventories_OnLoaded(InventoryManagement s, bool succeeded)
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
            
            private IDataServiceQueryable SitesQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.Sites;
            }
            
            private IDataServiceQueryable BookInventoriesQuery()
            {
                if ((this.Screen.Sites.SelectedItem != null))
                {
                    IDataServiceQueryable<BookInventory> _returnValue = ((IDataServiceQueryable<BookInventory>) ((ILoadableProperty) this.Screen.Sites.SelectedItem.Details.Properties.BookInventories).Loader);
                    if ((_returnValue != null))
                    {
                        return _returnValue.Include("Site").Include("Book");
                    }
                }
                return null;
            }
        }
    }
}
