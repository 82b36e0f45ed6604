/*
 * Checks the client tier end to end. Each test makes a new App, which deletes tests.db, enters the
 * client tier and works through a new DataWorkspace's ApplicationData. It then reads the result
 * back through a second workspace or from the server tier. A workspace's own queries and
 * navigation collections show its changes before SaveChanges, while a second workspace sees only
 * what a save wrote. AddStock gives most tests the same few starting rows, so counts like 3 depend
 * on the database being new.
 */
using System;
using System.Linq;
using System.ServiceModel;
using LightSwitchApplication;
using Xunit;

namespace Tests
{
    /// <summary>The client tier: its data workspace reads and saves through the server's domain service.</summary>
    public class ClientTierTests
    {
        /// <summary>Two books, two sites and three rows of the first book at the first site, saved from the client.</summary>
        private static void AddStock(App app)
        {
            // The DataWorkspace is created inside this block, and the tests rely on the entered
            // tier to decide which tier it works through.
            using (app.Client.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                data.Books.AddNew().BookName = "Dune";
                data.Books.AddNew().BookName = "Emma";
                data.Sites.AddNew().SiteName = "North";
                data.Sites.AddNew().SiteName = "South";
                // This first save gives the books and sites their ids before any row points at
                // them.
                data.SaveChanges();
                for (int i = 0; i < 3; i++)
                {
                    BookInventory row = data.BookInventories.AddNew();
                    // Single throws unless exactly one book has the name, which holds because each
                    // name is added once.
                    row.Book = data.Books.Single(b => b.BookName == "Dune");
                    row.Site = data.Sites.Single(s => s.SiteName == "North");
                }
                data.SaveChanges();
            }
        }

        [Fact]
        public void Rows_added_on_the_client_are_in_the_database_with_ids_and_links()
        {
            var app = new App();
            AddStock(app);
            // Counting from the server tier shows the client's save reached the database and not
            // just the client's workspace.
            using (app.Server.Enter())
                Assert.Equal(3, new DataWorkspace().ApplicationData.BookInventories.Count(r => r.Book.BookName == "Dune" && r.Site.SiteName == "North"));
            using (app.Client.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                // Include loads the Book and Site links together with the row.
                BookInventory row = data.BookInventories.Include("Book").Include("Site").First();
                Assert.NotEqual(0, row.Id);
                // Within one workspace, the row's Book link and a Single query by the same id give
                // one object.
                Assert.Same(data.Books_Single(row.Book.Id), row.Book);
                Assert.Equal("North", row.Site.SiteName);
            }
        }

        [Fact]
        public void An_edit_and_a_delete_from_the_client_stay_in_a_new_read_and_persist_when_saved()
        {
            var app = new App();
            AddStock(app);
            using (app.Client.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                data.Books.Single(b => b.BookName == "Emma").BookName = "Emma Two";
                data.BookInventories.First().Delete();
                // Queries already show the unsaved rename and delete: 3 rows minus the deleted one
                // gives 2.
                Assert.Equal(new[] { "Dune", "Emma Two" }, data.Books.Select(b => b.BookName).OrderBy(n => n));
                Assert.Equal(2, data.BookInventories.Count());
                data.SaveChanges();

                // A new workspace sees only what SaveChanges wrote.
                var read = new DataWorkspace().ApplicationData;
                Assert.Equal(new[] { "Dune", "Emma Two" }, read.Books.Select(b => b.BookName).OrderBy(n => n));
                Assert.Equal(2, read.BookInventories.Count());
            }
        }

        [Fact]
        public void Single_queries_of_each_entity_set_answer_from_the_server()
        {
            var app = new App();
            AddStock(app);
            using (app.Client.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                Site north = data.Sites.Single(s => s.SiteName == "North");
                BookInventory row = data.BookInventories.First();
                Assert.Same(north, data.Sites_Single(north.Id));
                Assert.Same(row, data.BookInventories_SingleOrDefault(row.Id));
                Assert.Equal("Emma", data.Books_SingleOrDefault(data.Books.Single(b => b.BookName == "Emma").Id).BookName);
                // 99 matches none of the few rows AddStock adds, so the SingleOrDefault queries
                // give null and Single throws.
                Assert.Null(data.Sites_SingleOrDefault(99));
                Assert.Null(data.Books_SingleOrDefault(99));
                Assert.Throws<InvalidOperationException>(() => data.BookInventories_Single(99));
            }
        }

        [Fact]
        public void A_book_without_a_name_is_refused_with_the_servers_error_and_nothing_is_written()
        {
            var app = new App();
            using (app.Client.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                data.Sites.AddNew().SiteName = "North";
                data.Books.AddNew();
                // The site and the unnamed book go in one save, and the server's refusal arrives
                // as a FaultException carrying a DomainServiceFault.
                var error = Assert.Throws<FaultException<System.ServiceModel.DomainServices.Client.DomainServiceFault>>(() => data.SaveChanges());
                Assert.Contains("null", error.Message);
                // A new workspace finds no site, so the whole change set was refused and not only
                // the book.
                Assert.Empty(new DataWorkspace().ApplicationData.Sites);
            }
        }

        [Fact]
        public void Moving_a_row_to_another_site_shows_at_once_in_both_sites_and_persists()
        {
            var app = new App();
            AddStock(app);
            using (app.Client.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                Site north = data.Sites.Single(s => s.SiteName == "North");
                Site south = data.Sites.Single(s => s.SiteName == "South");
                Assert.Equal(3, north.BookInventories.Count());
                Assert.Empty(south.BookInventories);

                BookInventory row = north.BookInventories.First();
                row.Site = south;
                // Setting row.Site moves the row between the two sites' collections before any
                // save: North goes from 3 rows to 2, and South gets this one.
                Assert.Equal(2, north.BookInventories.Count());
                Assert.Same(row, south.BookInventories.Single());
                data.SaveChanges();

                var read = new DataWorkspace().ApplicationData;
                Assert.Equal(row.Id, read.Sites.Single(s => s.SiteName == "South").BookInventories.Single().Id);
            }
        }

        [Fact]
        public void All_permissions_are_those_of_the_model()
        {
            var app = new App();
            // The model defines exactly one permission, read here with the client tier entered.
            using (app.Client.Enter())
                Assert.Equal(new[] { "Microsoft.LightSwitch.Security:SecurityAdministration" }, Permissions.AllPermissions);
        }
    }
}
