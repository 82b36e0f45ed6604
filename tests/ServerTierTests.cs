/*
 * Runs the same kinds of checks as the client tests, but with the server tier entered. Each test
 * starts from a deleted tests.db, writes through one DataWorkspace and reads back through a new
 * one. Ids, links, edits, deletes and the refusal of an unnamed book are checked on this tier
 * alone. Unlike on the client, setting a book's name to null fails at once with a
 * ConstraintException.
 */
using System;
using System.Data;
using System.Linq;
using LightSwitchApplication;
using Xunit;

namespace Tests
{
    /// <summary>The server tier on its own: its data workspace reads and saves through the 001 implementation.</summary>
    public class ServerTierTests
    {
        [Fact]
        public void Added_books_sites_and_rows_are_read_back_with_ids_names_and_links()
        {
            var app = new App();
            using (app.Server.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                Book book = data.Books.AddNew();
                book.BookName = "Dune";
                Site site = data.Sites.AddNew();
                site.SiteName = "North";
                data.SaveChanges();
                // The row is added after the first save, so the book and site it links to already
                // have ids.
                BookInventory row = data.BookInventories.AddNew();
                row.Book = book;
                row.Site = site;
                data.SaveChanges();

                var again = new DataWorkspace().ApplicationData;
                BookInventory read = again.BookInventories.Single();
                Assert.Equal(row.Id, read.Id);
                Assert.Equal(book.Id, read.Book.Id);
                Assert.Equal("Dune", read.Book.BookName);
                Assert.Equal("North", read.Site.SiteName);
                // Within one workspace, reaching the row through its site, or the book by id,
                // gives the same object the earlier read returned.
                Assert.Same(read, again.Sites.Single().BookInventories.Single());
                Assert.Same(read.Book, again.Books_Single(book.Id));
            }
        }

        [Fact]
        public void An_edit_and_a_delete_persist()
        {
            var app = new App();
            using (app.Server.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                data.Books.AddNew().BookName = "Dune";
                data.Books.AddNew().BookName = "Emma";
                data.SaveChanges();

                var edit = new DataWorkspace().ApplicationData;
                // This workspace loads the books from the database and saves the rename and the
                // delete together.
                edit.Books.Single(b => b.BookName == "Dune").BookName = "Dune Messiah";
                edit.Books.Single(b => b.BookName == "Emma").Delete();
                edit.SaveChanges();

                Assert.Equal(new[] { "Dune Messiah" }, new DataWorkspace().ApplicationData.Books.Select(b => b.BookName));
            }
        }

        [Fact]
        public void Single_queries_answer_by_id()
        {
            var app = new App();
            using (app.Server.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                data.Books.AddNew().BookName = "Dune";
                data.SaveChanges();
                int id = data.Books.Single().Id;

                var read = new DataWorkspace().ApplicationData;
                Assert.Equal("Dune", read.Books_Single(id).BookName);
                Assert.Equal("Dune", read.Books_SingleOrDefault(id).BookName);
                // Only one book exists, so id + 1 matches nothing: SingleOrDefault gives null
                // where Single throws.
                Assert.Null(read.Books_SingleOrDefault(id + 1));
                Assert.Throws<InvalidOperationException>(() => read.Books_Single(id + 1));
                // A null id gives null rather than an error.
                Assert.Null(read.Books_SingleOrDefault(null));
            }
        }

        [Fact]
        public void A_book_without_a_name_is_refused_and_nothing_of_the_save_is_written()
        {
            var app = new App();
            using (app.Server.Enter())
            {
                var data = new DataWorkspace().ApplicationData;
                Book named = data.Books.AddNew();
                named.BookName = "Dune";
                // On the server tier a null name is refused as soon as it is set.
                Assert.Throws<ConstraintException>(() => { named.BookName = null; });
                data.Sites.AddNew().SiteName = "North";
                // A book never given a name passes through no setter, so only the save can refuse
                // it, with an exception type the test leaves open.
                data.Books.AddNew();
                Assert.ThrowsAny<Exception>(() => data.SaveChanges());

                var read = new DataWorkspace().ApplicationData;
                // Dune and North were in the failed save, so neither was written.
                Assert.Empty(read.Books);
                Assert.Empty(read.Sites);
            }
        }
    }
}
