using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Diagnostics;
using Microsoft.LightSwitch.Internal;

namespace ApplicationData.Implementation
{
    [Serializable()]
    [DebuggerNonUserCode()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ApplicationData", Name="Site")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class Site : EntityObject, LightSwitchApplication.Site.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        System.Collections.IEnumerable LightSwitchApplication.Site.DetailsClass.IImplementation.BookInventories
        {
            get
            {
                return this.BookInventories;
            }
        }
    
        private IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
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
        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }

        public static Site CreateSite(int id, string siteName)
        {
            return new Site() { Id = id, SiteName = siteName};
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string SiteName
        {
            get
            {
                return _SiteName;
            }
            set
            {
                this.ReportPropertyChanging("SiteName");
                _SiteName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SiteName");
            }
        }
        private string _SiteName;
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("ApplicationData", "BookInventory_Site", "BookInventory")]
        public EntityCollection<BookInventory> BookInventories
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookInventory>("ApplicationData.BookInventory_Site", "BookInventory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookInventory>("ApplicationData.BookInventory_Site", "BookInventory", value);
                }
            }
        }
    }
}
