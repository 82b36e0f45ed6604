namespace ApplicationData.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Book")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class Book : System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Book.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation {
        private int _Id = default(int);
        private string _BookName = default(string);
        
        #region Factory Method
        
        /// <summary>
        /// Create a new Book object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="bookName">Initial value of the BookName property.</param>
        public static Book CreateBook(int id, string bookName) {
            Book book = new Book();
            book.Id = id;
            book.BookName = bookName;
            return book;
        }
        #endregion

        #region Primitive Properties

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookName {
            get {
                return this._BookName;
            }
            set {
                this.ReportPropertyChanging("BookName");
                this._BookName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BookName");
            }
        }
        #endregion

        #region Navigation Properties

        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Book", "BookInventory")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BookInventory> BookInventories {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<BookInventory>("ApplicationData.BookInventory_Book", "BookInventory");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<BookInventory>("ApplicationData.BookInventory_Book", "BookInventory", value);
                }
            }
        }
        #endregion

        System.Collections.IEnumerable global::LightSwitchApplication.Book.DetailsClass.IImplementation.BookInventories {
            get {
                return this.BookInventories;
            }
        }

        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }
        
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host) {
            this.__host = host;
        }
        
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
