namespace ApplicationData.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(BookInventory.Metadata))]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="BookInventory")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class BookInventory : System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.BookInventory.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation {
        private int _Id = default(int);
        private int _BookInventory_Book = default(int);
        private int _BookInventory_Site = default(int);
        
        #region Factory Method
        
        /// <summary>
        /// Create a new BookInventory object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="bookInventory_Book">Initial value of the BookInventory_Book property.</param>
        /// <param name="bookInventory_Site">Initial value of the BookInventory_Site property.</param>
        public static BookInventory CreateBookInventory(int id, int bookInventory_Book, int bookInventory_Site) {
            BookInventory bookInventory = new BookInventory();
            bookInventory.Id = id;
            bookInventory.BookInventory_Book = bookInventory_Book;
            bookInventory.BookInventory_Site = bookInventory_Site;
            return bookInventory;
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
        public int BookInventory_Book {
            get {
                return this._BookInventory_Book;
            }
            set {
                this.ReportPropertyChanging("BookInventory_Book");
                this._BookInventory_Book = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookInventory_Book");
                this.OnBookInventory_BookChanged();
            }
        }

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BookInventory_Site {
            get {
                return this._BookInventory_Site;
            }
            set {
                this.ReportPropertyChanging("BookInventory_Site");
                this._BookInventory_Site = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookInventory_Site");
                this.OnBookInventory_SiteChanged();
            }
        }
        #endregion

        #region Navigation Properties

        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Book", "Book")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Book Book {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Book>("ApplicationData.BookInventory_Book", "Book").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Book>("ApplicationData.BookInventory_Book", "Book").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Book> BookReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Book>("ApplicationData.BookInventory_Book", "Book");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Book>("ApplicationData.BookInventory_Book", "Book", value);
                }
            }
        }

        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Site", "Site")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Site Site {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Site>("ApplicationData.BookInventory_Site", "Site").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Site>("ApplicationData.BookInventory_Site", "Site").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Site> SiteReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Site>("ApplicationData.BookInventory_Site", "Site");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Site>("ApplicationData.BookInventory_Site", "Site", value);
                }
            }
        }
        #endregion

        global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.BookInventory.DetailsClass.IImplementation.Book {
            get {
                return this.Book;
            }
            set {
                this.Book = ((Book)(value));
                if ((this.__host != null)) {
                    this.__host.RaisePropertyChanged("Book");
                }
            }
        }
        
        private void OnBookInventory_BookChanged() {
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged("Book");
            }
        }

        global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.BookInventory.DetailsClass.IImplementation.Site {
            get {
                return this.Site;
            }
            set {
                this.Site = ((Site)(value));
                if ((this.__host != null)) {
                    this.__host.RaisePropertyChanged("Site");
                }
            }
        }
        
        private void OnBookInventory_SiteChanged() {
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged("Site");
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

        internal class Metadata {
            Book book;
            Site site;
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Book Book {
                get {
                    return this.book;
                }
                set {
                    this.book = value;
                }
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Site Site {
                get {
                    return this.site;
                }
                set {
                    this.site = value;
                }
            }
        }
    }
}
