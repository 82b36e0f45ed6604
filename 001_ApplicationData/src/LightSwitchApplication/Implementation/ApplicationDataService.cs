namespace LightSwitchApplication.Implementation
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]    
    public class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        public ApplicationDataDomainService()
        {
        }

        // **************************************************************************
        // Entity domain service operation methods to update individual data sources
        // **************************************************************************
        
        public void InsertBook(global::ApplicationData.Implementation.Book entity)
        {	
             if (entity.EntityState != System.Data.EntityState.Detached)
             {
            	base.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
             }
             else
             {
            	base.ObjectContext.Books.AddObject(entity);
             }
        }
            
        public void UpdateBook(global::ApplicationData.Implementation.Book currentEntity)
        {
            base.ObjectContext.Books.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }

        public void DeleteBook(global::ApplicationData.Implementation.Book entity)
        {
            // attach it to the data source if it has not been
            if (entity.EntityState == System.Data.EntityState.Detached)
            {	base.ObjectContext.Books.Attach(entity); }
            base.DeleteEntity(entity);
        }
        
        
        public void InsertBookInventory(global::ApplicationData.Implementation.BookInventory entity)
        {	
             if (entity.EntityState != System.Data.EntityState.Detached)
             {
            	base.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
             }
             else
             {
            	base.ObjectContext.BookInventories.AddObject(entity);
             }
        }
            
        public void UpdateBookInventory(global::ApplicationData.Implementation.BookInventory currentEntity)
        {
            base.ObjectContext.BookInventories.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }

        public void DeleteBookInventory(global::ApplicationData.Implementation.BookInventory entity)
        {
            // attach it to the data source if it has not been
            if (entity.EntityState == System.Data.EntityState.Detached)
            {	base.ObjectContext.BookInventories.Attach(entity); }
            base.DeleteEntity(entity);
        }
        
        
        public void InsertSite(global::ApplicationData.Implementation.Site entity)
        {	
             if (entity.EntityState != System.Data.EntityState.Detached)
             {
            	base.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
             }
             else
             {
            	base.ObjectContext.Sites.AddObject(entity);
             }
        }
            
        public void UpdateSite(global::ApplicationData.Implementation.Site currentEntity)
        {
            base.ObjectContext.Sites.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }

        public void DeleteSite(global::ApplicationData.Implementation.Site entity)
        {
            // attach it to the data source if it has not been
            if (entity.EntityState == System.Data.EntityState.Detached)
            {	base.ObjectContext.Sites.Attach(entity); }
            base.DeleteEntity(entity);
        }
        

        // **************
        // Query Methods
        // **************

        public IQueryable<global::ApplicationData.Implementation.Book> Books_Single(string frameworkOperators, int? Id)
        {
            return base.GetQuery<global::ApplicationData.Implementation.Book>("Books_Single", frameworkOperators, Id);
        }

        public IQueryable<global::ApplicationData.Implementation.Book> Books_SingleOrDefault(string frameworkOperators, int? Id)
        {
            return base.GetQuery<global::ApplicationData.Implementation.Book>("Books_SingleOrDefault", frameworkOperators, Id);
        }

        public IQueryable<global::ApplicationData.Implementation.Book> Books_All(string frameworkOperators)
        {
            return base.GetQuery<global::ApplicationData.Implementation.Book>("Books_All", frameworkOperators, new System.Object[] {});
        }

        public IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_Single(string frameworkOperators, int? Id)
        {
            return base.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_Single", frameworkOperators, Id);
        }

        public IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_SingleOrDefault(string frameworkOperators, int? Id)
        {
            return base.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_SingleOrDefault", frameworkOperators, Id);
        }

        public IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_All(string frameworkOperators)
        {
            return base.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_All", frameworkOperators, new System.Object[] {});
        }

        public IQueryable<global::ApplicationData.Implementation.Site> Sites_Single(string frameworkOperators, int? Id)
        {
            return base.GetQuery<global::ApplicationData.Implementation.Site>("Sites_Single", frameworkOperators, Id);
        }

        public IQueryable<global::ApplicationData.Implementation.Site> Sites_SingleOrDefault(string frameworkOperators, int? Id)
        {
            return base.GetQuery<global::ApplicationData.Implementation.Site>("Sites_SingleOrDefault", frameworkOperators, Id);
        }

        public IQueryable<global::ApplicationData.Implementation.Site> Sites_All(string frameworkOperators)
        {
            return base.GetQuery<global::ApplicationData.Implementation.Site>("Sites_All", frameworkOperators, new System.Object[] {});
        }


        // ***************
        // Invoke Methods
        // ***************
        
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects=false)]
        public int __GetEntitySetCanInformation(string entitySetName)
        {
            return base.GetEntitySetCanInformation(entitySetName);
        }

        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects=false)]
        public bool __CanExecuteOperation(string operationName)
        {
            return base.CanExecuteOperation(operationName);
        }
        
        protected override Microsoft.LightSwitch.IDataService CreateDataService()
        {
            return new DataWorkspace().ApplicationData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService)
            : base(dataService)
        {
        }

        // *******************************************************
        // Implementation of query methods for Entity Set Book
        // *******************************************************

        public IQueryable<global::ApplicationData.Implementation.Book> Books_Single(int? Id)
        {
            IQueryable<global::ApplicationData.Implementation.Book> filteredQuery = this.GetQuery<global::ApplicationData.Implementation.Book>("Books_All").Where((b) => Id.HasValue && b.Id == Id);
            return filteredQuery;
        }
        
        public IQueryable<global::ApplicationData.Implementation.Book> Books_SingleOrDefault(int? Id)
        {
            IQueryable<global::ApplicationData.Implementation.Book> filteredQuery = this.GetQuery<global::ApplicationData.Implementation.Book>("Books_All").Where((b) => Id.HasValue && b.Id == Id);
            return filteredQuery;
        }
        
        public IQueryable<global::ApplicationData.Implementation.Book> Books_All()
        {
            IQueryable<global::ApplicationData.Implementation.Book> query = (this.CreateQuery<global::ApplicationData.Implementation.Book>("[Books]"));
            return query.AsQueryable<global::ApplicationData.Implementation.Book>(); 
        }

        // *******************************************************
        // Implementation of query methods for Entity Set BookInventory
        // *******************************************************

        public IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_Single(int? Id)
        {
            IQueryable<global::ApplicationData.Implementation.BookInventory> filteredQuery = this.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_All").Where((b) => Id.HasValue && b.Id == Id);
            return filteredQuery;
        }
        
        public IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_SingleOrDefault(int? Id)
        {
            IQueryable<global::ApplicationData.Implementation.BookInventory> filteredQuery = this.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_All").Where((b) => Id.HasValue && b.Id == Id);
            return filteredQuery;
        }
        
        public IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_All()
        {
            IQueryable<global::ApplicationData.Implementation.BookInventory> query = (this.CreateQuery<global::ApplicationData.Implementation.BookInventory>("[BookInventories]"));
            return query.AsQueryable<global::ApplicationData.Implementation.BookInventory>(); 
        }

        // *******************************************************
        // Implementation of query methods for Entity Set Site
        // *******************************************************

        public IQueryable<global::ApplicationData.Implementation.Site> Sites_Single(int? Id)
        {
            IQueryable<global::ApplicationData.Implementation.Site> filteredQuery = this.GetQuery<global::ApplicationData.Implementation.Site>("Sites_All").Where((s) => Id.HasValue && s.Id == Id);
            return filteredQuery;
        }
        
        public IQueryable<global::ApplicationData.Implementation.Site> Sites_SingleOrDefault(int? Id)
        {
            IQueryable<global::ApplicationData.Implementation.Site> filteredQuery = this.GetQuery<global::ApplicationData.Implementation.Site>("Sites_All").Where((s) => Id.HasValue && s.Id == Id);
            return filteredQuery;
        }
        
        public IQueryable<global::ApplicationData.Implementation.Site> Sites_All()
        {
            IQueryable<global::ApplicationData.Implementation.Site> query = (this.CreateQuery<global::ApplicationData.Implementation.Site>("[Sites]"));
            return query.AsQueryable<global::ApplicationData.Implementation.Site>(); 
        }

        protected override object CreateObject(System.Type type)
        {
            if (type == typeof(global::ApplicationData.Implementation.Book))
            {
                return new global::ApplicationData.Implementation.Book();
            }
            else if (type == typeof(global::ApplicationData.Implementation.BookInventory))
            {
                return new global::ApplicationData.Implementation.BookInventory();
            }
            else if (type == typeof(global::ApplicationData.Implementation.Site))
            {
                return new global::ApplicationData.Implementation.Site();
            }
            else
                return base.CreateObject(type);
        }
        
        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
        {
            return new global::ApplicationData.Implementation.ApplicationDataObjectContext(base.GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl", "System.Data.SqlClient"));
        }
        
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(global::LightSwitchApplication.Book))
            {
                return new global::ApplicationData.Implementation.Book();
            }
            else if (typeof(T) == typeof(global::LightSwitchApplication.BookInventory))
            {
                return new global::ApplicationData.Implementation.BookInventory();
            }
            else if (typeof(T) == typeof(global::LightSwitchApplication.Site))
            {
                return new global::ApplicationData.Implementation.Site();
            }
            else
                return null;
        }
    }
}
