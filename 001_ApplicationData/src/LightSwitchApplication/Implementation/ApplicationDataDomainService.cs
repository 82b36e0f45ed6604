namespace LightSwitchApplication.Implementation {
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;

    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<global::ApplicationData.Implementation.ApplicationDataObjectContext> {
        
        public ApplicationDataDomainService() {
        }
        
        public void InsertBook(global::ApplicationData.Implementation.Book entity) {
            if ((entity.EntityState != System.Data.EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else {
                this.ObjectContext.Books.AddObject(entity);
            }
        }
        
        public void UpdateBook(global::ApplicationData.Implementation.Book currentEntity) {
            System.ServiceModel.DomainServices.EntityFramework.ObjectContextExtensions.AttachAsModified(this.ObjectContext.Books, currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteBook(global::ApplicationData.Implementation.Book entity) {
            if ((entity.EntityState == System.Data.EntityState.Detached)) {
                this.ObjectContext.Books.Attach(entity);
            }
            base.DeleteEntity(entity);
        }
        
        public void InsertBookInventory(global::ApplicationData.Implementation.BookInventory entity) {
            if ((entity.EntityState != System.Data.EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else {
                this.ObjectContext.BookInventories.AddObject(entity);
            }
        }
        
        public void UpdateBookInventory(global::ApplicationData.Implementation.BookInventory currentEntity) {
            System.ServiceModel.DomainServices.EntityFramework.ObjectContextExtensions.AttachAsModified(this.ObjectContext.BookInventories, currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteBookInventory(global::ApplicationData.Implementation.BookInventory entity) {
            if ((entity.EntityState == System.Data.EntityState.Detached)) {
                this.ObjectContext.BookInventories.Attach(entity);
            }
            base.DeleteEntity(entity);
        }
        
        public void InsertSite(global::ApplicationData.Implementation.Site entity) {
            if ((entity.EntityState != System.Data.EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else {
                this.ObjectContext.Sites.AddObject(entity);
            }
        }
        
        public void UpdateSite(global::ApplicationData.Implementation.Site currentEntity) {
            System.ServiceModel.DomainServices.EntityFramework.ObjectContextExtensions.AttachAsModified(this.ObjectContext.Sites, currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteSite(global::ApplicationData.Implementation.Site entity) {
            if ((entity.EntityState == System.Data.EntityState.Detached)) {
                this.ObjectContext.Sites.Attach(entity);
            }
            base.DeleteEntity(entity);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Book> Books_Single(string frameworkOperators, System.Nullable<int> Id) {
            return base.GetQuery<global::ApplicationData.Implementation.Book>("Books_Single", frameworkOperators, Id);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Book> Books_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return base.GetQuery<global::ApplicationData.Implementation.Book>("Books_SingleOrDefault", frameworkOperators, Id);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Book> Books_All(string frameworkOperators) {
            return base.GetQuery<global::ApplicationData.Implementation.Book>("Books_All", frameworkOperators);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_Single(string frameworkOperators, System.Nullable<int> Id) {
            return base.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_Single", frameworkOperators, Id);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return base.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_SingleOrDefault", frameworkOperators, Id);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_All(string frameworkOperators) {
            return base.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_All", frameworkOperators);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Site> Sites_Single(string frameworkOperators, System.Nullable<int> Id) {
            return base.GetQuery<global::ApplicationData.Implementation.Site>("Sites_Single", frameworkOperators, Id);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Site> Sites_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return base.GetQuery<global::ApplicationData.Implementation.Site>("Sites_SingleOrDefault", frameworkOperators, Id);
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Site> Sites_All(string frameworkOperators) {
            return base.GetQuery<global::ApplicationData.Implementation.Site>("Sites_All", frameworkOperators);
        }
        
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public int __GetEntitySetCanInformation(string entitySetName) {
            return base.GetEntitySetCanInformation(entitySetName);
        }
        
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public bool __CanExecuteOperation(string operationName) {
            return base.CanExecuteOperation(operationName);
        }
        
        protected override Microsoft.LightSwitch.IDataService CreateDataService() {
            return new LightSwitchApplication.Implementation.DataWorkspace().ApplicationData;
        }
    }

}
