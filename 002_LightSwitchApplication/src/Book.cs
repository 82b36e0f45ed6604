namespace LightSwitchApplication
{
    
    #region Entities
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Book : Microsoft.LightSwitch.Framework.Base.EntityObject<Book, Book.DetailsClass>
    {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Book() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Book(Microsoft.LightSwitch.Framework.EntitySet<Book> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(((object)(((Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<Book>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<Book>>)(((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>)(this.Details)).EntitySet)).Details.DataService).Details.DataWorkspace)));
            }
        }
        
        /// <summary>
        /// Id Storage Property
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.GetValue<System.Int32>(this, Book.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.SetValue<System.Int32>(this, Book.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// BookName Storage Property
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string BookName
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.GetValue<System.String>(this, Book.DetailsClass.PropertySetProperties.BookName);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.SetValue<System.String>(this, Book.DetailsClass.PropertySetProperties.BookName, value);
            }
        }
        
        /// <summary>
        /// BookInventories Navigation Property
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<BookInventory> BookInventories
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.GetValue<LightSwitchApplication.BookInventory>(this, Book.DetailsClass.PropertySetProperties.BookInventories);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
		public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.BookInventory> BookInventoriesQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>.GetQuery<LightSwitchApplication.BookInventory>(this, Book.DetailsClass.PropertySetProperties.BookInventories);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.Book.DetailsClass.IImplementation, LightSwitchApplication.Book.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass>>
        {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass>.Entry __BookEntry;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string>.Data _BookName;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory>.Data _BookInventories;

            static DetailsClass()
            {
                __BookEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass>.Entry(__Book_CreateNew, __Book_Created, __Book_AllowSaveWithErrors);
                var __entry0 = PropertySetProperties.Id;
            }
            private static Book __Book_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Book> es)
            {
                return new Book(es);
            }
            private static void __Book_Created(Book e)
            {
            }
            private static bool __Book_AllowSaveWithErrors(Book e)
            {
                var allowSaveWithErrors = false;
                return allowSaveWithErrors;
            }
            new public Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            new public Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            new public Book.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass>
            {
                
                /// <summary>
                /// Id property definition from the design time information
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// BookName property definition from the design time information
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string> BookName
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.BookName) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// BookInventories property definition from the design time information
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory> BookInventories
                {
                    get
                    {
                        return this.GetItem(PropertySetProperties.BookInventories) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory>;
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int>.Entry Id;
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string>.Entry BookName;
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory>.Entry BookInventories;
                
                /// <summary>
                /// Stub for the Id property
                /// </summary>
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Book.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int>.Data> c, LightSwitchApplication.Book.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                /// <summary>
                /// ComputeIsReadOnly for the Id property
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(Book e)
                {
                    bool isReadOnly = false;
                    return isReadOnly;
                }
                private static void _Id_Validate(Book e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                private static int _Id_GetImplementationValue(Book.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                private static void _Id_SetImplementationValue(Book.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                /// <summary>
                /// OnValueChanged for the Id property
                /// </summary>
                private static void _Id_OnValueChanged(Book e)
                {
                }
                
                /// <summary>
                /// Stub for the BookName property
                /// </summary>
                private static void _BookName_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Book.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string>.Data> c, LightSwitchApplication.Book.DetailsClass d, object sf)
                {
                    c(d, ref d._BookName, sf);
                }
                
                /// <summary>
                /// ComputeIsReadOnly for the BookName property
                /// </summary>
                private static bool _BookName_ComputeIsReadOnly(Book e)
                {
                    bool isReadOnly = false;
                    return isReadOnly;
                }
                private static void _BookName_Validate(Book e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                private static string _BookName_GetImplementationValue(Book.DetailsClass d)
                {
                    return d.ImplementationEntity.BookName;
                }
                private static void _BookName_SetImplementationValue(Book.DetailsClass d, string v)
                {
                    d.ImplementationEntity.BookName = v;
                }
                
                /// <summary>
                /// OnValueChanged for the BookName property
                /// </summary>
                private static void _BookName_OnValueChanged(Book e)
                {
                }
                
                /// <summary>
                /// Stub for the BookInventories property
                /// </summary>
                private static void _BookInventories_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Book.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory>.Data> c, LightSwitchApplication.Book.DetailsClass d, object sf)
                {
                    c(d, ref d._BookInventories, sf);
                }
                
                /// <summary>
                /// GetEntities for the BookInventories property
                /// </summary>
                private static System.Collections.Generic.IEnumerable<BookInventory> _BookInventories_GetReferencedEntities(Book.DetailsClass d)
                {
                    return ((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Book,Book.DetailsClass>)(d)).GetReferencedEntities<BookInventory, BookInventory.DetailsClass>(BookInventories, ref d._BookInventories);
                }
                private static System.Collections.IEnumerable _BookInventories_GetEntityCollection(Book.DetailsClass d)
                {
                    return d.ImplementationEntity.BookInventories;
                }
                static PropertySetProperties()
                {
                    Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int>.Entry("Id", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Book.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                    BookName = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string>.Entry("BookName", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Book.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, string>.Data>(_BookName_Stub), _BookName_ComputeIsReadOnly, _BookName_Validate, _BookName_GetImplementationValue, _BookName_SetImplementationValue, _BookName_OnValueChanged);
                    BookInventories = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory>.Entry("BookInventories", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Book.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Book, LightSwitchApplication.Book.DetailsClass, LightSwitchApplication.BookInventory>.Data>(_BookInventories_Stub), _BookInventories_GetReferencedEntities, _BookInventories_GetEntityCollection);
                }
            }
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set;}
                string BookName { get; set;}
                System.Collections.IEnumerable BookInventories { get; }
            }
        }
    }

    #endregion
}
