/*
 * Gives Entity Framework access to the Books, BookInventories and Sites entity sets. Each set is
 * built on first read and then reused, and the AddTo methods queue new entities into those same
 * named sets for insertion on save.
 */
namespace ApplicationData.Implementation {
    public class ApplicationDataObjectContext : System.Data.Objects.ObjectContext {
        private System.Data.Objects.ObjectSet<Book> _Books;
        private System.Data.Objects.ObjectSet<BookInventory> _BookInventories;
        private System.Data.Objects.ObjectSet<Site> _Sites;

        #region Constructors

        /// <summary>
        /// Reads the connection string named ApplicationDataObjectContext from configuration. All
        /// three constructors use the same default container name, which the set names below
        /// resolve against.
        /// </summary>
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext") {
        }

        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext") {
        }

        public ApplicationDataObjectContext(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext") {
        }
        #endregion

        #region ObjectSet Properties

        public System.Data.Objects.ObjectSet<Book> Books {
            get {
                // The first read builds the set and later reads return the cached one, so every
                // caller of this context shares one ObjectSet.
                if ((this._Books == null)) {
                    this._Books = base.CreateObjectSet<Book>("Books");
                }
                return this._Books;
            }
        }

        public System.Data.Objects.ObjectSet<BookInventory> BookInventories {
            get {
                if ((this._BookInventories == null)) {
                    this._BookInventories = base.CreateObjectSet<BookInventory>("BookInventories");
                }
                return this._BookInventories;
            }
        }

        public System.Data.Objects.ObjectSet<Site> Sites {
            get {
                if ((this._Sites == null)) {
                    this._Sites = base.CreateObjectSet<Site>("Sites");
                }
                return this._Sites;
            }
        }
        #endregion

        #region AddTo Methods

        public void AddToBooks(Book book) {
            // The set name must match the one the Books property uses, so the object joins that
            // set.
            base.AddObject("Books", book);
        }

        public void AddToBookInventories(BookInventory bookInventory) {
            base.AddObject("BookInventories", bookInventory);
        }

        public void AddToSites(Site site) {
            base.AddObject("Sites", site);
        }
        #endregion
    }
}
