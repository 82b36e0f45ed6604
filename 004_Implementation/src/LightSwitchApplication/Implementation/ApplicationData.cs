namespace LightSwitchApplication.Implementation {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Client.Implementation;
    using Microsoft.LightSwitch.ClientGenerated.Implementation;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using LightSwitchApplication;

    #region Data Context
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationData : Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext {
        #region Constructors
        public ApplicationData(IDataService dataService) : 
                base(dataService, ((System.ServiceModel.DomainServices.Client.DomainClient)(Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext.CreateWcfDomainClient<IApplicationDataContract>(new Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", UriKind.Relative))))) {
        }
        #endregion
        
        #region Entity Sets
        public EntitySet<Book> BookEntityList {
            get {
                return base.EntityContainer.GetEntitySet<Book>();
            }
        }
        
        public EntitySet<BookInventory> BookInventoryEntityList {
            get {
                return base.EntityContainer.GetEntitySet<BookInventory>();
            }
        }
        
        public EntitySet<Site> SiteEntityList {
            get {
                return base.EntityContainer.GetEntitySet<Site>();
            }
        }
        #endregion
        
        #region Provider Copy Constructor
        protected override EntityContainer CreateEntityContainer() {
            return new ApplicationDataEntityContainer();
        }
        #endregion
        
        #region Entity Implementation
        protected override IEntityImplementation CreateEntityImplementation<T>() {
            if ((typeof(T) == typeof(LightSwitchApplication.Book))) {
                return new Book();
            }
            if ((typeof(T) == typeof(LightSwitchApplication.BookInventory))) {
                return new BookInventory();
            }
            if ((typeof(T) == typeof(LightSwitchApplication.Site))) {
                return new Site();
            }
            return null;
        }
        #endregion
        
        #region Domain Context Entity Container
        internal sealed class ApplicationDataEntityContainer : EntityContainer {
            #region Constructors
            public ApplicationDataEntityContainer() {
                this.CreateEntitySet<Book>(EntitySetOperations.All);
                this.CreateEntitySet<BookInventory>(EntitySetOperations.All);
                this.CreateEntitySet<Site>(EntitySetOperations.All);
            }
            #endregion
        }
        #endregion
        
        #region Service Client
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApplicationDataContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Books_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Books_SingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Books_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginBooks_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Book> EndBooks_Single(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Books_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Books_SingleOrDefaultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Books_SingleOrDefaultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginBooks_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Book> EndBooks_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Books_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Books_AllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Books_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginBooks_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Book> EndBooks_All(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/BookInventories_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/BookInventories_SingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/BookInventories_SingleDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginBookInventories_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BookInventory> EndBookInventories_Single(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/BookInventories_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/BookInventories_SingleOrDefaultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/BookInventories_SingleOrDefaultDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginBookInventories_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BookInventory> EndBookInventories_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/BookInventories_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/BookInventories_AllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/BookInventories_AllDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginBookInventories_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BookInventory> EndBookInventories_All(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Sites_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Sites_SingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Sites_SingleDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSites_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Site> EndSites_Single(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Sites_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Sites_SingleOrDefaultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Sites_SingleOrDefaultDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSites_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Site> EndSites_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Sites_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Sites_AllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Sites_AllDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSites_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Site> EndSites_All(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationDataDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, System.AsyncCallback callback, object asyncState);
            
            int End__GetEntitySetCanInformation(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult Begin__CanExecuteOperation(string operationName, System.AsyncCallback callback, object asyncState);
            
            bool End__CanExecuteOperation(System.IAsyncResult result);
        }
        #endregion
    }
    #endregion
}
