namespace LightSwitchApplication.Implementation {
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
    public sealed class Book : Entity, LightSwitchApplication.Book.DetailsClass.IImplementation, IEntityImplementation {
        
        #region Private Fields
        private int _Id;
        private string _BookName;
        private EntityCollection<BookInventory> _BookInventories;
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
        public string BookName {
            get {
                return _BookName;
            }
            set {
                if ((_BookName != value)) {
                    this.RaiseDataMemberChanging("BookName");
                    this.ValidateProperty("BookName", value);
                    _BookName = value;
                    this.RaiseDataMemberChanged("BookName");
                }
            }
        }
        #endregion
        
        #region Child Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("BookInventory_Book", "Id", "BookInventory_Book")]
        public EntityCollection<BookInventory> BookInventories {
            get {
                if ((this._BookInventories == null)) {
                    this._BookInventories = new EntityCollection<BookInventory>(this, "BookInventories", this.FilterBookInventories, this.AttachBookInventories, this.DetachBookInventories);
                }
                return this._BookInventories;
            }
        }
        
        #region Attach/Detach
        void AttachBookInventories(BookInventory entity) {
            entity.Book = this;
        }
        
        void DetachBookInventories(BookInventory entity) {
            entity.Book = null;
        }
        #endregion
        
        #region Filters
        private bool FilterBookInventories(BookInventory entity) {
            if ((entity.BookInventory_Book != this.Id)) {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
        
        #region DetailsClass
        System.Collections.IEnumerable LightSwitchApplication.Book.DetailsClass.IImplementation.BookInventories {
            get {
                return this.BookInventories;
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
