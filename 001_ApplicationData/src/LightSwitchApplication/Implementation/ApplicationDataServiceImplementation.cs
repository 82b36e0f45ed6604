namespace LightSwitchApplication.Implementation {
    using System.Linq;
    using Microsoft.LightSwitch;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext> {
        
        public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : 
                base(dataService) {
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Book> Books_Single(System.Nullable<int> Id) {
            var result =
                this.GetQuery<global::ApplicationData.Implementation.Book>("Books_All").Where(b => Id.HasValue && b.Id == Id);
            return result;
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Book> Books_SingleOrDefault(System.Nullable<int> Id) {
            var result =
                this.GetQuery<global::ApplicationData.Implementation.Book>("Books_All").Where(b => Id.HasValue && b.Id == Id);
            return result;
        }
        
        /// <summary>
        /// Returns all available records from the Books table.
        /// </summary>
        /// <returns>Books records.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Book> Books_All() {
            var result = this.CreateQuery<global::ApplicationData.Implementation.Book>("[Books]");
            return result.AsQueryable();
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_Single(System.Nullable<int> Id) {
            var result =
                this.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_All").Where(b => Id.HasValue && b.Id == Id);
            return result;
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_SingleOrDefault(System.Nullable<int> Id) {
            var result =
                this.GetQuery<global::ApplicationData.Implementation.BookInventory>("BookInventories_All").Where(b => Id.HasValue && b.Id == Id);
            return result;
        }
        
        /// <summary>
        /// Returns all available records from the BookInventories table.
        /// </summary>
        /// <returns>BookInventories records.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.BookInventory> BookInventories_All() {
            var result = this.CreateQuery<global::ApplicationData.Implementation.BookInventory>("[BookInventories]");
            return result.AsQueryable();
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Site> Sites_Single(System.Nullable<int> Id) {
            var result =
                this.GetQuery<global::ApplicationData.Implementation.Site>("Sites_All").Where(s => Id.HasValue && s.Id == Id);
            return result;
        }
        
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Site> Sites_SingleOrDefault(System.Nullable<int> Id) {
            var result =
                this.GetQuery<global::ApplicationData.Implementation.Site>("Sites_All").Where(s => Id.HasValue && s.Id == Id);
            return result;
        }
        
        /// <summary>
        /// Returns all available records from the Sites table.
        /// </summary>
        /// <returns>Sites records.</returns>
        public System.Linq.IQueryable<global::ApplicationData.Implementation.Site> Sites_All() {
            var result = this.CreateQuery<global::ApplicationData.Implementation.Site>("[Sites]");
            return result.AsQueryable();
        }

        #region Method Factories

        protected override object CreateObject(System.Type type) {
            if (type == typeof(global::ApplicationData.Implementation.Book)) {
                return new global::ApplicationData.Implementation.Book();
            }
            else if (type == typeof(global::ApplicationData.Implementation.BookInventory)) {
                return new global::ApplicationData.Implementation.BookInventory();
            }
            else if (type == typeof(global::ApplicationData.Implementation.Site)) {
                return new global::ApplicationData.Implementation.Site();
            }
            return base.CreateObject(type);
        }

        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext() {
            return new global::ApplicationData.Implementation.ApplicationDataObjectContext(this.GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl", "System.Data.SqlClient"));
        }

        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>() {
            if ((typeof(T) == typeof(global::LightSwitchApplication.Book))) {
                return new global::ApplicationData.Implementation.Book();
            }
            if ((typeof(T) == typeof(global::LightSwitchApplication.BookInventory))) {
                return new global::ApplicationData.Implementation.BookInventory();
            }
            if ((typeof(T) == typeof(global::LightSwitchApplication.Site))) {
                return new global::ApplicationData.Implementation.Site();
            }
            return null;
        }

        #endregion
    }
}
