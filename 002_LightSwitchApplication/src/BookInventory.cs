using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class BookInventory : EntityObject<BookInventory, BookInventory.DetailsClass>
    {
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public BookInventory()
            : this(null)
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public BookInventory(EntitySet<BookInventory> entitySet)
            : base(entitySet)
        {
            DetailsClass.Initialize(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private IApplication<DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                return DetailsClass.GetValue(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                DetailsClass.SetValue(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Book Book
        {
            get
            {
                return DetailsClass.GetValue(this, DetailsClass.PropertySetProperties.Book);
            }
            set
            {
                DetailsClass.SetValue(this, DetailsClass.PropertySetProperties.Book, value);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Site Site
        {
            get
            {
                return DetailsClass.GetValue(this, DetailsClass.PropertySetProperties.Site);
            }
            set
            {
                DetailsClass.SetValue(this, DetailsClass.PropertySetProperties.Site, value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : EntityDetails<BookInventory, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<BookInventory, DetailsClass>, EntityMethodSet<BookInventory, DetailsClass>>
        {
            public interface IImplementation : IEntityImplementation
            {
                int Id { get; set; }
                IEntityImplementation Book { get; set; }
                IEntityImplementation Site { get; set; }
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<BookInventory, DetailsClass, int>.Entry Id =
                    new EntityStorageProperty<BookInventory, DetailsClass, int>.Entry(
                        "Id",
                        new DetailsStub<DetailsClass, EntityStorageProperty<BookInventory, DetailsClass, int>.Data>(_Id_Stub),
                        _Id_ComputeIsReadOnly,
                        _Id_Validate,
                        _Id_GetImplementationValue,
                        _Id_SetImplementationValue,
                        _Id_OnValueChanged);
                
                private static void _Id_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<BookInventory, DetailsClass, int>.Data> callback, DetailsClass details, object session)
                {
                    callback(details, ref details._Id, session);
                }
                
                private static bool _Id_ComputeIsReadOnly(BookInventory e)
                {
                	bool result = false;
                	
                	return result;
                }
                
                private static void _Id_Validate(BookInventory e, EntityValidationResultsBuilder r)
                {
                }
                
                private static int _Id_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(BookInventory e)
                {
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityReferenceProperty<BookInventory, DetailsClass, Book>.Entry Book =
                    new EntityReferenceProperty<BookInventory, DetailsClass, Book>.Entry(
                        "Book",
                        new DetailsStub<DetailsClass, EntityReferenceProperty<BookInventory, DetailsClass, Book>.Data>(_Book_Stub),
                        _Book_ComputeIsReadOnly,
                        _Book_Validate,
                        _Book_GetImplementationValue,
                        _Book_SetImplementationValue,
                        _Book_Refresh,
                        _Book_OnValueChanged);
                
                private static void _Book_Stub(DetailsCallback<DetailsClass, EntityReferenceProperty<BookInventory, DetailsClass, Book>.Data> callback, DetailsClass details, object session)
                {
                    callback(details, ref details._Book, session);
                }
                
                private static bool _Book_ComputeIsReadOnly(BookInventory e)
                {
                	bool result = false;
                	
                	return result;
                }
                
                private static void _Book_Validate(BookInventory e, EntityValidationResultsBuilder r)
                {
                }
                
                private static Book _Book_GetImplementationValue(DetailsClass d)
                {
                    return d.GetImplementationValue<Book, Book.DetailsClass>(Book, ref d._Book, i => i.Book);
                }
                
                private static void _Book_SetImplementationValue(DetailsClass d, Book v)
                {
                    d.SetImplementationValue<Book, Book.DetailsClass>(Book, ref d._Book, (i, ev) => i.Book = ev, v);
                }
                
                private static void _Book_Refresh(DetailsClass d)
                {
                    d.RefreshNavigationProperty(Book, ref d._Book, i => i.Book);
                }
                
                private static void _Book_OnValueChanged(BookInventory e)
                {
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityReferenceProperty<BookInventory, DetailsClass, Site>.Entry Site =
                    new EntityReferenceProperty<BookInventory, DetailsClass, Site>.Entry(
                        "Site",
                        new DetailsStub<DetailsClass, EntityReferenceProperty<BookInventory, DetailsClass, Site>.Data>(_Site_Stub),
                        _Site_ComputeIsReadOnly,
                        _Site_Validate,
                        _Site_GetImplementationValue,
                        _Site_SetImplementationValue,
                        _Site_Refresh,
                        _Site_OnValueChanged);
                
                private static void _Site_Stub(DetailsCallback<DetailsClass, EntityReferenceProperty<BookInventory, DetailsClass, Site>.Data> callback, DetailsClass details, object session)
                {
                    callback(details, ref details._Site, session);
                }
                
                private static bool _Site_ComputeIsReadOnly(BookInventory e)
                {
                	bool result = false;
                	
                	return result;
                }
                
                private static void _Site_Validate(BookInventory e, EntityValidationResultsBuilder r)
                {
                }
                
                private static Site _Site_GetImplementationValue(DetailsClass d)
                {
                    return d.GetImplementationValue<Site, Site.DetailsClass>(Site, ref d._Site, i => i.Site);
                }
                
                private static void _Site_SetImplementationValue(DetailsClass d, Site v)
                {
                    d.SetImplementationValue<Site, Site.DetailsClass>(Site, ref d._Site, (i, ev) => i.Site = ev, v);
                }
                
                private static void _Site_Refresh(DetailsClass d)
                {
                    d.RefreshNavigationProperty(Site, ref d._Site, i => i.Site);
                }
                
                private static void _Site_OnValueChanged(BookInventory e)
                {
                }
            }
            
            static DetailsClass()
            {
                __BookInventoryEntry = new Entry(__BookInventory_CreateNew, __BookInventory_Created, __BookInventory_AllowSaveWithErrors);
                DetailsClass.PropertySetProperties.Id.GetType();
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Entry __BookInventoryEntry;

            private static BookInventory __BookInventory_CreateNew(EntitySet<BookInventory> es)
            {
                return new BookInventory(es);
            }

            private static void __BookInventory_Created(BookInventory e)
            {
            }

            private static bool __BookInventory_AllowSaveWithErrors(BookInventory e)
            {
				bool result = false;
                
                return result;
            }

            public DetailsClass()
            {
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<BookInventory, DetailsClass, int>.Data _Id;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityReferenceProperty<BookInventory, DetailsClass, Book>.Data _Book;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityReferenceProperty<BookInventory, DetailsClass, Site>.Data _Site;
            
            public new EntityCommandSet<BookInventory, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new EntityMethodSet<BookInventory, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [DebuggerNonUserCode]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : EntityPropertySet<BookInventory, DetailsClass>
            {
                public PropertySet()
                {
                }
                
                public EntityStorageProperty<BookInventory, DetailsClass, int> Id
                {
                	get
                	{
                		return GetItem(PropertySetProperties.Id) as EntityStorageProperty<BookInventory, DetailsClass, int>;
                	}
                }
                
                public EntityReferenceProperty<BookInventory, DetailsClass, Book> Book
                {
                	get
                	{
                		return GetItem(PropertySetProperties.Book) as EntityReferenceProperty<BookInventory, DetailsClass, Book>;
                	}
                }
                
                public EntityReferenceProperty<BookInventory, DetailsClass, Site> Site
                {
                	get
                	{
                		return GetItem(PropertySetProperties.Site) as EntityReferenceProperty<BookInventory, DetailsClass, Site>;
                	}
                }
            }
        }
    }
}
