using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace ApplicationData.Implementation
{
    public class ApplicationDataObjectContext : ObjectContext
    {
        public ApplicationDataObjectContext()
            : base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext")
        {
        }

        public ApplicationDataObjectContext(string connectionString)
            : base(connectionString, "ApplicationDataObjectContext")
        {
        }

        public ApplicationDataObjectContext(EntityConnection connection)
            : base(connection, "ApplicationDataObjectContext")
        {
        }

        public ObjectSet<Book> Books
        {
            get
            {
                if ((_Books == null))
                {
                    _Books = base.CreateObjectSet<Book>("Books");
                }
                return _Books;
            }
        }
        private ObjectSet<Book> _Books;
    
        public ObjectSet<BookInventory> BookInventories
        {
            get
            {
                if ((_BookInventories == null))
                {
                    _BookInventories = base.CreateObjectSet<BookInventory>("BookInventories");
                }
                return _BookInventories;
            }
        }
        private ObjectSet<BookInventory> _BookInventories;
    
        public ObjectSet<Site> Sites
        {
            get
            {
                if ((_Sites == null))
                {
                    _Sites = base.CreateObjectSet<Site>("Sites");
                }
                return _Sites;
            }
        }
        private ObjectSet<Site> _Sites;
    
        public void AddToBooks(Book book)
        {
            base.AddObject("Books", book);
        }
    
        public void AddToBookInventories(BookInventory bookInventory)
        {
            base.AddObject("BookInventories", bookInventory);
        }
    
        public void AddToSites(Site site)
        {
            base.AddObject("Sites", site);
        }
    }
}
