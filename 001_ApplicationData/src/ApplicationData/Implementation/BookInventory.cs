namespace ApplicationData.Implementation
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.ComponentModel;
    using global::System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(BookInventory.Metadata))]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="BookInventory")]
    public class BookInventory : global::System.Data.Objects.DataClasses.EntityObject, global::Microsoft.LightSwitch.Internal.IEntityImplementation, global::LightSwitchApplication.BookInventory.DetailsClass.IImplementation
    {
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        public int BookInventory_Book
        {
            get
            {
                return this._BookInventory_Book;
            }
            set
            {
                this.ReportPropertyChanging("BookInventory_Book");
                this._BookInventory_Book = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookInventory_Book");
                this.OnBookInventory_BookChanged();
            }
        }
        private int _BookInventory_Book;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BookInventory_Site
        {
            get
            {
                return this._BookInventory_Site;
            }
            set
            {
                this.ReportPropertyChanging("BookInventory_Site");
                this._BookInventory_Site = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookInventory_Site");
                this.OnBookInventory_SiteChanged();
            }
        }
        private int _BookInventory_Site;
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Book", "Book")]
        public global::ApplicationData.Implementation.Book Book
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Book>("ApplicationData.BookInventory_Book", "Book").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Book>("ApplicationData.BookInventory_Book", "Book").Value = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ApplicationData.Implementation.Book> BookReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Book>("ApplicationData.BookInventory_Book", "Book");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::ApplicationData.Implementation.Book>("ApplicationData.BookInventory_Book", "Book", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Site", "Site")]
        public global::ApplicationData.Implementation.Site Site
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Site>("ApplicationData.BookInventory_Site", "Site").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Site>("ApplicationData.BookInventory_Site", "Site").Value = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ApplicationData.Implementation.Site> SiteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::ApplicationData.Implementation.Site>("ApplicationData.BookInventory_Site", "Site");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::ApplicationData.Implementation.Site>("ApplicationData.BookInventory_Site", "Site", value);
                }
            }
        }
        
        /// <summary>
        /// Create a new BookInventory object.
        /// </summary>
        public static global::ApplicationData.Implementation.BookInventory CreateBookInventory(int id, int bookInventory_Book, int bookInventory_Site)
        {
            global::ApplicationData.Implementation.BookInventory bookInventory = new global::ApplicationData.Implementation.BookInventory();
            bookInventory.Id = id;
            bookInventory.BookInventory_Book = bookInventory_Book;
            bookInventory.BookInventory_Site = bookInventory_Site;
            return bookInventory;
        }
        
        #region Primitive Properties
        #endregion
        #region Navigation Properties

        global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.BookInventory.DetailsClass.IImplementation.Book
        {
            get
            {
                return this.Book;
            }
            set
            {
                this.Book = (global::ApplicationData.Implementation.Book)value;
                if (this.__host != null)
                {
                    this.__host.RaisePropertyChanged("Book");
    
                }
            }
        }

        private void OnBookInventory_BookChanged ()
        {
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged("Book");
            }
        }

        global::Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.BookInventory.DetailsClass.IImplementation.Site
        {
            get
            {
                return this.Site;
            }
            set
            {
                this.Site = (global::ApplicationData.Implementation.Site)value;
                if (this.__host != null)
                {
                    this.__host.RaisePropertyChanged("Site");
    
                }
            }
        }

        private void OnBookInventory_SiteChanged ()
        {
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged("Site");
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

        /// <summary>
        /// metadata for the BookInventory entity type
        /// </summary>
        internal class Metadata
        {
            
            /// <summary>
            /// property storage for Book
            /// </summary>
            private global::ApplicationData.Implementation.Book _Book;
            
            /// <summary>
            /// property storage for Site
            /// </summary>
            private global::ApplicationData.Implementation.Site _Site;
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::ApplicationData.Implementation.Book Book
            {
                get
                {
                    return this._Book;
                }
                set
                {
                    this._Book = value;
                }
            }
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::ApplicationData.Implementation.Site Site
            {
                get
                {
                    return this._Site;
                }
                set
                {
                    this._Site = value;
                }
            }
        }
    }
}
