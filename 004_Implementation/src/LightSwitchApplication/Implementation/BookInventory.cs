namespace LightSwitchApplication.Implementation {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Threading;
    using System.Xml.Serialization;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Client.Implementation;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using LightSwitchApplication;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    public sealed class BookInventory : Entity, LightSwitchApplication.BookInventory.DetailsClass.IImplementation, IEntityImplementation {
        
        #region Private Fields
        private int _Id;
        private int _BookInventory_Book;
        private EntityRef<Book> _Book;
        private int _BookInventory_Site;
        private EntityRef<Site> _Site;
        private IEntityImplementationHost __host;
        #endregion
        
        #region Factory Methods
        #endregion
        
        #region Identity
        public override object GetIdentity() {
            if (((__host != null) 
                        && __host.IsNewlyAdded)) {
                return null;
            }
            return this._Id;
        }
        #endregion
        
        #region Data Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int Id {
            get {
                return _Id;
            }
            set {
                if ((_Id != value)) {
                    this.ValidateProperty("Id", value);
                    _Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public int BookInventory_Book {
            get {
                return _BookInventory_Book;
            }
            set {
                if ((_BookInventory_Book != value)) {
                    this.RaiseDataMemberChanging("BookInventory_Book");
                    this.ValidateProperty("BookInventory_Book", value);
                    _BookInventory_Book = value;
                    this.RaiseDataMemberChanged("BookInventory_Book");
                }
            }
        }
        #endregion
        
        #region Parent Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("BookInventory_Book", "BookInventory_Book", "Id", IsForeignKey=true)]
        public Book Book {
            get {
                if ((this._Book == null)) {
                    this._Book = new EntityRef<Book>(this, "Book", this.FilterBook);
                }
                return this._Book.Entity;
            }
            set {
                Book previous = this.Book;
                if ((previous != value)) {
                    this.ValidateProperty("Book", value);
                    if ((previous != null)) {
                        this._Book.Entity = null;
                        previous.BookInventories.Remove(this);
                    }
                    if ((value != null)) {
                        this.BookInventory_Book = value.Id;
                    }
                    else {
                        this.BookInventory_Book = default(int);
                    }
                    this._Book.Entity = value;
                    if ((value != null)) {
                        value.BookInventories.Add(this);
                    }
                    this.RaisePropertyChanged("Book");
                }
            }
        }
        
        #region Filters
        private bool FilterBook(Book entity) {
            if ((entity.Id != this.BookInventory_Book)) {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
        
        #region DetailsClass
        IEntityImplementation LightSwitchApplication.BookInventory.DetailsClass.IImplementation.Book {
            get {
                return this.Book;
            }
            set {
                this.Book = ((Book)(value));
            }
        }
        #endregion
        
        #region Data Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public int BookInventory_Site {
            get {
                return _BookInventory_Site;
            }
            set {
                if ((_BookInventory_Site != value)) {
                    this.RaiseDataMemberChanging("BookInventory_Site");
                    this.ValidateProperty("BookInventory_Site", value);
                    _BookInventory_Site = value;
                    this.RaiseDataMemberChanged("BookInventory_Site");
                }
            }
        }
        #endregion
        
        #region Parent Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("BookInventory_Site", "BookInventory_Site", "Id", IsForeignKey=true)]
        public Site Site {
            get {
                if ((this._Site == null)) {
                    this._Site = new EntityRef<Site>(this, "Site", this.FilterSite);
                }
                return this._Site.Entity;
            }
            set {
                Site previous = this.Site;
                if ((previous != value)) {
                    this.ValidateProperty("Site", value);
                    if ((previous != null)) {
                        this._Site.Entity = null;
                        previous.BookInventories.Remove(this);
                    }
                    if ((value != null)) {
                        this.BookInventory_Site = value.Id;
                    }
                    else {
                        this.BookInventory_Site = default(int);
                    }
                    this._Site.Entity = value;
                    if ((value != null)) {
                        value.BookInventories.Add(this);
                    }
                    this.RaisePropertyChanged("Site");
                }
            }
        }
        
        #region Filters
        private bool FilterSite(Site entity) {
            if ((entity.Id != this.BookInventory_Site)) {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
        
        #region DetailsClass
        IEntityImplementation LightSwitchApplication.BookInventory.DetailsClass.IImplementation.Site {
            get {
                return this.Site;
            }
            set {
                this.Site = ((Site)(value));
            }
        }
        #endregion
        
        #region Notifications
        IEntityImplementationHost IEntityImplementation.Host {
            get {
                return __host;
            }
        }

        void IEntityImplementation.Initialize(IEntityImplementationHost host) {
            this.__host = host;
        }
        #endregion
        
        #region Entity Events
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="e">PropertyChangedEventArgs</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            if ((__host != null)) {
                __host.RaisePropertyChanged(e.PropertyName);
            }
        }
        #endregion
    }
}
