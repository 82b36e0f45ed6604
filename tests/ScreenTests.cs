/*
 * Drives the screens as typed commands through App.Shell. Each call feeds its lines to a new
 * ConsoleShell and returns everything printed, so a screen opened in one call is gone in the next
 * and every call starts with open. A printout lists each collection with the row's id in brackets
 * and a '*' on the selected row, and shows links as id:name. Last keeps the text from the final
 * '== ', which is where the last printout's header begins. The closing '==' of a header is
 * followed by a line break, not a space. The tests compare that text exactly once carriage returns
 * are removed.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The jobs, typed into the shell as a user would.</summary>
    public class ScreenTests
    {
        /// <summary>What the last show printed.</summary>
        private static string Last(string output) => output.Substring(output.LastIndexOf("== "));

        /// <summary>
        /// Leaves books 1 Dune and 2 Emma, sites 1 North and 2 South, rows 1 to 3 linking Dune to
        /// North, and row 4 linking Emma to South. Each set acts on the row just added and names
        /// the book or site by id.
        /// </summary>
        private static void AddStock(App app)
        {
            app.Shell("open EditableBooksGrid", "add Books", "set Books.BookName Dune", "add Books", "set Books.BookName Emma", "save",
                "open EditableSitesGrid", "add Sites", "set Sites.SiteName North", "add Sites", "set Sites.SiteName South", "save",
                "open EditableBookInventoriesGrid",
                "add BookInventories", "set BookInventories.Book 1", "set BookInventories.Site 1",
                "add BookInventories", "set BookInventories.Book 1", "set BookInventories.Site 1",
                "add BookInventories", "set BookInventories.Book 1", "set BookInventories.Site 1",
                "add BookInventories", "set BookInventories.Book 2", "set BookInventories.Site 2", "save");
        }

        [Fact]
        public void The_screens_of_the_model_are_listed_and_an_error_leaves_the_shell_going()
        {
            // With no screen open the add fails, but the shell prints the error and still answers
            // the next line.
            string output = new App().Shell("add Books", "screens");
            Assert.Equal(new[] { "Error: No screen is open.", "EditableBooksGrid", "EditableSitesGrid", "EditableBookInventoriesGrid", "InventoryManagement", "InventoryManagementScreen", "InventoryManagement_Adv" },
                output.Replace("\r", "").Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void EditableBooksGrid_adds_renames_and_deletes_books()
        {
            var app = new App();
            // Close and open show the screen read again after the save, with only book 1 left
            // under its new name.
            string output = app.Shell("open EditableBooksGrid", "add Books", "set Books.BookName Dune", "add Books", "set Books.BookName Emma", "save",
                "select Books 1", "set Books.BookName Dune Messiah", "select Books 2", "delete Books", "save", "close", "open EditableBooksGrid");
            Assert.Equal("== EditableBooksGrid ==\nBooks:\n * [1] BookName=Dune Messiah\n", Last(output).Replace("\r", ""));
        }

        [Fact]
        public void EditableBooksGrid_refuses_a_book_without_a_name_and_saves_nothing()
        {
            var app = new App();
            // The unnamed second book fails the save, and the reopened empty screen shows Dune,
            // from the same save, was not written either.
            string output = app.Shell("open EditableBooksGrid", "add Books", "set Books.BookName Dune", "add Books", "save", "open EditableBooksGrid");
            Assert.Contains("Error: This property cannot be set to a null value.", output);
            Assert.Equal("== EditableBooksGrid ==\nBooks:\n", Last(output).Replace("\r", ""));
        }

        [Fact]
        public void EditableSitesGrid_adds_renames_and_deletes_sites()
        {
            var app = new App();
            string output = app.Shell("open EditableSitesGrid", "add Sites", "set Sites.SiteName North", "add Sites", "set Sites.SiteName South", "save",
                "select Sites 2", "set Sites.SiteName West", "select Sites 1", "delete Sites", "save", "open EditableSitesGrid");
            Assert.Equal("== EditableSitesGrid ==\nSites:\n * [2] SiteName=West\n", Last(output).Replace("\r", ""));
        }

        [Fact]
        public void EditableBookInventoriesGrid_lists_rows_with_their_book_and_site_and_deletes_one()
        {
            var app = new App();
            AddStock(app);
            // Bracketed numbers are ids, not positions: after row 2 is deleted and the screen
            // refreshed, rows 1, 3 and 4 remain.
            string output = app.Shell("open EditableBookInventoriesGrid", "select BookInventories 2", "delete BookInventories", "save", "refresh");
            Assert.Equal("== EditableBookInventoriesGrid ==\nBookInventories:\n * [1] Book=1:Dune Site=1:North\n   [3] Book=1:Dune Site=1:North\n   [4] Book=2:Emma Site=2:South\n",
                Last(output).Replace("\r", ""));
        }

        [Fact]
        public void A_book_or_site_with_stock_and_a_row_without_its_site_are_refused_at_save_and_nothing_is_written()
        {
            var app = new App();
            AddStock(app);
            // Each of the three saves breaks a link: Emma still has row 4, North still has rows 1
            // to 3, and the new row has a book but no site.
            string output = app.Shell("open EditableBooksGrid", "select Books 2", "delete Books", "save",
                "open EditableSitesGrid", "select Sites 1", "delete Sites", "save",
                "open EditableBookInventoriesGrid", "select BookInventories 1", "delete BookInventories", "add BookInventories", "set BookInventories.Book 1", "save");
            // One FOREIGN KEY line is expected for each refused save.
            Assert.Equal(3, output.Split('\n').Count(l => l.StartsWith("FOREIGN KEY constraint failed")));

            // A second App keeps tests.db and starts new tiers, so the screens show what is on
            // disk. That includes row 1, whose delete shared the refused save.
            var again = new App(newDatabase: false);
            Assert.Equal("== EditableBooksGrid ==\nBooks:\n * [1] BookName=Dune\n   [2] BookName=Emma\n", Last(again.Shell("open EditableBooksGrid")).Replace("\r", ""));
            Assert.Equal("== EditableSitesGrid ==\nSites:\n * [1] SiteName=North\n   [2] SiteName=South\n", Last(again.Shell("open EditableSitesGrid")).Replace("\r", ""));
            Assert.Equal("== EditableBookInventoriesGrid ==\nBookInventories:\n * [1] Book=1:Dune Site=1:North\n   [2] Book=1:Dune Site=1:North\n   [3] Book=1:Dune Site=1:North\n   [4] Book=2:Emma Site=2:South\n",
                Last(again.Shell("open EditableBookInventoriesGrid")).Replace("\r", ""));
        }

        [Fact]
        public void InventoryManagement_shows_the_rows_of_the_selected_site()
        {
            var app = new App();
            AddStock(app);
            // Selecting South narrows BookInventories to South's rows, here only row 4.
            string output = app.Shell("open InventoryManagement", "select Sites 2");
            Assert.Equal("== InventoryManagement ==\nSites:\n   [1] SiteName=North\n * [2] SiteName=South\nBookInventories:\n * [4] Book=2:Emma Site=2:South\n",
                Last(output).Replace("\r", ""));
        }

        [Fact]
        public void InventoryManagementScreen_takes_a_book()
        {
            var app = new App();
            AddStock(app);
            Assert.Equal("== InventoryManagementScreen ==\nSelectedBook = 2:Emma\n", Last(app.Shell("open InventoryManagementScreen", "set SelectedBook 2")).Replace("\r", ""));
        }

        [Fact]
        public void InventoryManagement_Adv_counts_and_moves_a_books_rows_between_sites()
        {
            var app = new App();
            AddStock(app);
            // GetExistingInventory counts book 1's rows at SiteFrom and SiteTo: 3 at North, 0 at
            // South.
            string output = app.Shell("open InventoryManagement_Adv", "set SelectedBook 1", "set SiteFrom 1", "set SiteTo 2", "run GetExistingInventory");
            Assert.Contains("SiteOneBooks = 3\nSiteTwoBooks = 0\n", Last(output).Replace("\r", ""));

            // A new Shell call means a new screen, so everything is set again. Moving 2 of the 3
            // rows leaves counts of 1 and 2 and resets BooksToTransfeer to 0.
            output = app.Shell("open InventoryManagement_Adv", "set SelectedBook 1", "set SiteFrom 1", "set SiteTo 2", "set BooksToTransfeer 2", "run TransfeerInventory");
            Assert.Contains("BooksToTransfeer = 0\nSiteOneBooks = 1\nSiteTwoBooks = 2\n", Last(output).Replace("\r", ""));
            // South now holds Emma's row 4 plus the two moved rows. The Sites lines read
            // SiteName=South, so only the row lines are counted.
            Assert.Equal(3, Last(app.Shell("open InventoryManagement", "select Sites 2")).Split('\n').Count(l => l.Contains("Site=2:South")));
        }

        [Fact]
        public void InventoryManagement_Adv_moves_nothing_without_a_site_or_with_0_books()
        {
            var app = new App();
            AddStock(app);
            // The first run has no SiteFrom and the second asks for 0 books; the final 3 and 0
            // show neither moved a row.
            string output = app.Shell("open InventoryManagement_Adv", "set SelectedBook 1", "set SiteTo 2", "set BooksToTransfeer 2", "run TransfeerInventory",
                "set SiteFrom 1", "set BooksToTransfeer 0", "run TransfeerInventory", "run GetExistingInventory");
            Assert.Contains("SiteOneBooks = 3\nSiteTwoBooks = 0\n", Last(output).Replace("\r", ""));
        }

        [Fact]
        public void What_is_saved_in_one_run_is_there_in_the_next()
        {
            // This App deletes tests.db and saves one book; the next keeps the file and finds it.
            new App().Shell("open EditableBooksGrid", "add Books", "set Books.BookName Dune", "save");
            string output = new App(newDatabase: false).Shell("open EditableBooksGrid");
            Assert.Equal("== EditableBooksGrid ==\nBooks:\n * [1] BookName=Dune\n", Last(output).Replace("\r", ""));
        }
    }
}
