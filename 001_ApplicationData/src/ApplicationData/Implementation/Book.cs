namespace ApplicationData.Implementation
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Book")]
    public class Book : global::System.Data.Objects.DataClasses.EntityObject, global::Microsoft.LightSwitch.Internal.IEntityImplementation, global::LightSwitchApplication.Book.DetailsClass.IImplementation
    {
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BookName
        {
            get
            {
                return this._BookName;
            }
            set
            {
                this.ReportPropertyChanging("BookName");
                this._BookName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BookName");
            }
        }
        private string _BookName;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Book", "BookInventory")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ApplicationData.Implementation.BookInventory> BookInventories
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::ApplicationData.Implementation.BookInventory>("ApplicationData.BookInventory_Book", "BookInventory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::ApplicationData.Implementation.BookInventory>("ApplicationData.BookInventory_Book", "BookInventory", value);
                }
            }
        }
        
        /// <summary>
        /// Create a new Book object.
        /// </summary>
        public static global::ApplicationData.Implementation.Book CreateBook(int id, string bookName)
        {
            global::ApplicationData.Implementation.Book book = new global::ApplicationData.Implementation.Book();
            book.Id = id;
            book.BookName = bookName;
            return book;
        }
        
        #region Primitive Properties
        #endregion
        #region Navigation Properties

        global::System.Collections.IEnumerable global::LightSwitchApplication.Book.DetailsClass.IImplementation.BookInventories
        {
            get
            {
                return this.BookInventories;
            }
        }
        #endregion
        #region Extension Methods

        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }

        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        #endregion
    }
}
