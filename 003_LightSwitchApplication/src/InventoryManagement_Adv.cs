/*
 * Keeps a screen's working state (a chosen book, a source site, a destination site, a transfer
 * quantity and two per-site counts) and moves that book's inventory records from the source site
 * to the destination. Each screen value lives in the framework's details store and is reached
 * through static Entry objects built once in DetailsClass, which the typed properties read and
 * write. Both actions run as framework method invocations that end in the private _Execute
 * methods. A transfer saves through the data workspace, sets the quantity to zero and then
 * recounts both sites directly. The constructor must call Initialize before any screen value is
 * touched.
 */
using System.Linq;

namespace LightSwitchApplication
{
    
    /// <summary>
    /// The screen class itself. Instances come only from CreateInstance because the constructor is
    /// private. Its generic base ties it to DetailsClass, so every typed GetValue and SetValue call
    /// below resolves against the entries declared there.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class InventoryManagement_Adv : global::Microsoft.LightSwitch.Framework.Client.ScreenObject<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>
    {
        /// <summary>
        /// Passes the screen's qualified name to the base constructor, which runs first under C#
        /// rules, and then attaches the details. Every screen property and DataWorkspace depend on
        /// those details, so nothing may read a screen value before Initialize returns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private InventoryManagement_Adv() : 
                base("LightSwitchApplication:InventoryManagement_Adv")
        {
            // Binds this instance to DetailsClass. Any GetValue or SetValue made before this line
            // would have no details to work against.
            global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Public factory for the private constructor. It builds a new screen on each call, so two
        /// calls give two screens with separate values.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static InventoryManagement_Adv CreateInstance()
        {
            return new InventoryManagement_Adv();
        }
        
        /// <summary>
        /// Typed shortcut to the running application object. It is read from Application.Current on
        /// each access rather than held in a field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::LightSwitchApplication.Application Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Typed view of the screen's data workspace, taken from the details on each access.
        /// TransfeerInventory_Execute saves through it, so it depends on Initialize having run.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // This is an explicit reference cast, so it throws InvalidCastException if the
                // details hold a workspace of another type.
                return ((global::LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }
        
        /// <summary>
        /// Book picked on the screen. The count and transfer filters compare each inventory
        /// record's Book to this value with ==, and a transfer does nothing while it is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::LightSwitchApplication.Book SelectedBook
        {
            get
            {
                // The value is read from the details store through the static SelectedBook entry,
                // not from a field of this class. The same entry object therefore identifies the
                // value for every screen instance.
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.GetValue<global::LightSwitchApplication.Book>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SelectedBook);
            }
            set
            {
                // Writing goes through the same entry, which also registers _SelectedBook_Validate
                // and _SelectedBook_OnValueChanged. Both are empty, so a change runs no screen
                // code of its own.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.SetValue<global::LightSwitchApplication.Book>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SelectedBook, value);
            }
        }
        
        /// <summary>
        /// Source site. Its BookInventories collection is both counted into SiteOneBooks and
        /// searched for records to move.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::LightSwitchApplication.Site SiteFrom
        {
            get
            {
                // Stored per instance through the SiteFrom entry; null until something assigns a
                // site, and a null value disables both the source count and any transfer.
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.GetValue<global::LightSwitchApplication.Site>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteFrom);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.SetValue<global::LightSwitchApplication.Site>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteFrom, value);
            }
        }
        
        /// <summary>
        /// Destination site. Moved records get this site assigned, and its BookInventories
        /// collection feeds SiteTwoBooks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::LightSwitchApplication.Site SiteTo
        {
            get
            {
                // A null value here leaves SiteTwoBooks untouched on a recount and blocks any
                // transfer.
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.GetValue<global::LightSwitchApplication.Site>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteTo);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.SetValue<global::LightSwitchApplication.Site>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteTo, value);
            }
        }
        
        /// <summary>
        /// Number of single-record moves requested. A transfer runs only when this is above zero,
        /// and it is set back to 0 after the save. If SaveChanges throws, the reset and the recount
        /// are skipped and this value stays as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int BooksToTransfeer
        {
            get
            {
                // As an int read through the details, it holds whatever was last set; the transfer
                // guard, not this getter, turns away zero and negative values.
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.GetValue<int>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.BooksToTransfeer);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.SetValue<int>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.BooksToTransfeer, value);
            }
        }
        
        /// <summary>
        /// Count of records at SiteFrom whose Book equals SelectedBook. It is written only by
        /// GetExistingInventory_Execute, and while SiteFrom is null it keeps whatever it held
        /// before.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int SiteOneBooks
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.GetValue<int>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteOneBooks);
            }
            set
            {
                // Nothing in the shown code writes this except the recount, so a value set
                // elsewhere is overwritten on the next recount with a non-null SiteFrom.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.SetValue<int>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteOneBooks, value);
            }
        }
        
        /// <summary>
        /// Same count for SiteTo, with the same rule that a null SiteTo leaves the old value in
        /// place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int SiteTwoBooks
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.GetValue<int>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteTwoBooks);
            }
            set
            {
                // Like SiteOneBooks, it is overwritten by every recount that finds SiteTo set.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.SetValue<int>(this, InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteTwoBooks, value);
            }
        }
        
        /// <summary>
        /// Runs the recount through the framework. It builds an invocation with an empty argument
        /// array, casts it to MethodInvocation and executes it. The method entry routes that call
        /// to GetExistingInventory_Execute by way of _GetExistingInventory_InvokeMethod.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void GetExistingInventory()
        {
            ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(this.Details.Methods.GetExistingInventory.CreateInvocation(new object[0]))).Execute();
        }
        
        /// <summary>
        /// Starts a transfer the same way, through the TransfeerInventory method entry, which
        /// reaches TransfeerInventory_Execute. The explicit cast throws InvalidCastException if the
        /// invocation is not a MethodInvocation for this screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public void TransfeerInventory()
        {
            ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(this.Details.Methods.TransfeerInventory.CreateInvocation(new object[0]))).Execute();
        }

        /// <summary>
        /// Recounts both sites for the current SelectedBook. Each site is checked and counted on
        /// its own, so one null site does not block the other. Example: SiteFrom lists 5 records, 2
        /// of them for SelectedBook, and SiteTo is null. SiteOneBooks becomes 2 and SiteTwoBooks
        /// keeps its previous value.
        /// </summary>
        private void GetExistingInventory_Execute()
        {
            // Without this check, reading BookInventories on a null site would throw
            // NullReferenceException.
            if (SiteFrom != null)
                SiteOneBooks = SiteFrom.BookInventories.Where(x => x.Book == SelectedBook).Count();

            // Mirror of the source count. With SelectedBook null, the filter compares each
            // record's Book against null with ==.
            if (SiteTo != null)
                SiteTwoBooks = SiteTo.BookInventories.Where(x => x.Book == SelectedBook).Count();
        }

        /// <summary>
        /// Moves up to BooksToTransfeer inventory records of SelectedBook from SiteFrom to SiteTo,
        /// one record per loop pass. It then saves once, resets the quantity and recounts. A null
        /// input, or a quantity of zero or less, makes the whole method do nothing: nothing is
        /// saved and the counts are not refreshed.
        /// </summary>
        private void TransfeerInventory_Execute()
        {
            // All four conditions are checked before any record is touched. A negative or zero
            // quantity falls out here, so the loop never starts with a bound of zero or less.
            if (SiteFrom != null && SiteTo != null && SelectedBook != null && BooksToTransfeer > 0)
            {
                // Runs exactly BooksToTransfeer passes, whatever the number of matching records; a
                // pass that finds no record changes nothing.
                for (var i=0;i<BooksToTransfeer;i++)
                {
                   // The search is repeated inside the loop rather than done once, so each pass
                   // takes the first matching record that SiteFrom lists at that moment. The
                   // lambda reads SelectedBook through the screen property for each record it
                   // tests.
                   BookInventory bookInventory = SiteFrom.BookInventories.Where(x => x.Book == SelectedBook).FirstOrDefault();
                    // When SiteFrom lists no record for the book, FirstOrDefault returns null and
                    // the pass is skipped. Example: with a quantity of 3 and no matching record,
                    // all three passes skip, yet SaveChanges still runs and the quantity still
                    // resets to 0.
                    if (bookInventory != null)
                    {
                        // Moves the record by reassigning its Site. This code creates and deletes
                        // no record; it only changes which site a record points to.
                        bookInventory.Site = SiteTo ;                    
                    }                        
                }
                // The save comes after the loop, so all reassignments of one transfer are saved in
                // a single call rather than one call per record.
                this.DataWorkspace.ApplicationData.SaveChanges();
                // Clearing the quantity after the save means a repeated TransfeerInventory call
                // fails the greater-than-zero test and does nothing until a new quantity is
                // entered.
                BooksToTransfeer = 0;
                // Calls the private method directly instead of going through GetExistingInventory,
                // so the counts are refreshed inside the same invocation. Both sites are non-null
                // at this point, so both counts are rewritten.
                GetExistingInventory_Execute();
            }
        }
        
        /// <summary>
        /// Framework-facing description of the screen. It holds the per-instance backing data for
        /// six values, two commands and two methods, plus one static Entry bundling the screen's
        /// lifecycle hooks. It exposes typed sets through Properties, Commands and Methods.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, InventoryManagement_Adv.DetailsClass.PropertySet, InventoryManagement_Adv.DetailsClass.CommandSet, InventoryManagement_Adv.DetailsClass.MethodSet>
        {
            
            /// <summary>
            /// Shared by every screen instance. It is built once in the static constructor from the
            /// seven hook delegates below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry __InventoryManagement_AdvEntry;
            
            /// <summary>
            /// Backing data for SelectedBook. It is reached only through _SelectedBook_Stub, which
            /// passes it by ref to a framework callback.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>.Data _SelectedBook;
            
            /// <summary>
            /// Backing data for SiteFrom, reached the same way through _SiteFrom_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Data _SiteFrom;
            
            /// <summary>
            /// Backing data for SiteTo, reached through _SiteTo_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Data _SiteTo;
            
            /// <summary>
            /// Backing data for BooksToTransfeer, an int-typed local property reached through
            /// _BooksToTransfeer_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data _BooksToTransfeer;
            
            /// <summary>
            /// Backing data for the source count, reached through _SiteOneBooks_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data _SiteOneBooks;
            
            /// <summary>
            /// Backing data for the destination count, reached through _SiteTwoBooks_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data _SiteTwoBooks;
            
            /// <summary>
            /// Command data for GetExistingInventory, filled through
            /// CommandSetProperties._GetExistingInventory_Stub. It is kept apart from
            /// _GetExistingInventoryMethod because the command and the method are separate entries.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data _GetExistingInventoryCommand;
            
            /// <summary>
            /// Command data for TransfeerInventory, filled through
            /// CommandSetProperties._TransfeerInventory_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data _TransfeerInventoryCommand;
            
            /// <summary>
            /// Method data for GetExistingInventory, reached through
            /// MethodSetProperties._GetExistingInventory_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data _GetExistingInventoryMethod;
            
            /// <summary>
            /// Method data for TransfeerInventory, reached through
            /// MethodSetProperties._TransfeerInventory_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data _TransfeerInventoryMethod;
            
            /// <summary>
            /// Runs once, before DetailsClass's statics are first used. It first builds the screen
            /// entry from the seven hooks, then reads one static field from each of the three
            /// entry-holder classes. Reading a static field makes that class's static field
            /// initializers run, so every property, command and method entry exists once this
            /// constructor ends.
            /// </summary>
            static DetailsClass()
            {
                // The delegate casts fix each hook's exact signature. One takes the screen and a
                // list of data services, two take the screen and return bool, one takes the screen
                // and an Exception and returns bool, and three take only the screen.
                __InventoryManagement_AdvEntry = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry(((System.Action<global::LightSwitchApplication.InventoryManagement_Adv, global::System.Collections.Generic.List<global::Microsoft.LightSwitch.IDataService>>)(__InventoryManagement_Adv_InvokeInitializeDataWorkspace)), ((System.Func<global::LightSwitchApplication.InventoryManagement_Adv, bool>)(__InventoryManagement_Adv_InvokeSavingEvent)), ((System.Action<global::LightSwitchApplication.InventoryManagement_Adv>)(__InventoryManagement_Adv_InvokeSavedEvent)), ((System.Func<global::LightSwitchApplication.InventoryManagement_Adv, bool>)(__InventoryManagement_Adv_InvokeClosingEvent)), ((System.Action<global::LightSwitchApplication.InventoryManagement_Adv>)(__InventoryManagement_Adv_InvokeCreated)), ((System.Action<global::LightSwitchApplication.InventoryManagement_Adv>)(__InventoryManagement_Adv_InvokeActivated)), ((System.Func<global::LightSwitchApplication.InventoryManagement_Adv, global::System.Exception, bool>)(__InventoryManagement_Adv_InvokeSaveErrorEvent)));
                // Touching PropertySetProperties runs its initializers, building all six property
                // entries at once.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>.Entry SelectedBook = DetailsClass.PropertySetProperties.SelectedBook;

                // Same for CommandSetProperties, which builds both command entries,
                // GetExistingInventory and TransfeerInventory.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry GetExistingInventory = DetailsClass.CommandSetProperties.GetExistingInventory;
                // Same for MethodSetProperties, building both method entries. The command
                // factories reach these entries through d.Methods when they run.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry GetExistingInventory1 = DetailsClass.MethodSetProperties.GetExistingInventory;
            }
            
            /// <summary>
            /// Hook that receives the list of data services to save to. Its body is empty, so it
            /// adds none.
            /// </summary>
            private static void __InventoryManagement_Adv_InvokeInitializeDataWorkspace(InventoryManagement_Adv s, global::System.Collections.Generic.List<global::Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            
            /// <summary>
            /// Saving hook. It does no work and returns false on every call.
            /// </summary>
            private static bool __InventoryManagement_Adv_InvokeSavingEvent(InventoryManagement_Adv s)
            {
                bool value = false;
                return value;
            }
            
            /// <summary>
            /// Saved hook with an empty body, so nothing runs after a save at this level.
            /// </summary>
            private static void __InventoryManagement_Adv_InvokeSavedEvent(InventoryManagement_Adv s)
            {
            }
            
            /// <summary>
            /// Closing hook. Like the saving hook, it returns false unconditionally.
            /// </summary>
            private static bool __InventoryManagement_Adv_InvokeClosingEvent(InventoryManagement_Adv s)
            {
                bool value = false;
                return value;
            }
            
            /// <summary>
            /// Created hook with an empty body, so no screen value is assigned when the screen is
            /// created.
            /// </summary>
            private static void __InventoryManagement_Adv_InvokeCreated(InventoryManagement_Adv s)
            {
            }
            
            /// <summary>
            /// Activated hook. It is empty, so activating the screen does not recount the sites.
            /// </summary>
            private static void __InventoryManagement_Adv_InvokeActivated(InventoryManagement_Adv s)
            {
            }
            
            /// <summary>
            /// Save error hook. It ignores the exception it is given and returns false.
            /// </summary>
            private static bool __InventoryManagement_Adv_InvokeSaveErrorEvent(InventoryManagement_Adv s, global::System.Exception ex)
            {
                bool value = false;
                return value;
            }
            
            /// <summary>
            /// Instance constructor with no body. The per-instance fields start at their default
            /// values and are reached later through the stub callbacks.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Re-exposes base.Properties under the same name with the screen-specific PropertySet
            /// type, so code reaching this class gets typed access to the six value entries without
            /// a cast.
            /// </summary>
            public InventoryManagement_Adv.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Typed Commands, whose CommandSet offers the two command entries.
            /// </summary>
            public InventoryManagement_Adv.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Typed Methods. GetExistingInventory(), TransfeerInventory() and both command
            /// factories reach the method entries through this getter.
            /// </summary>
            public InventoryManagement_Adv.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Typed lookup of the six screen values. Each getter asks the base set for the item
            /// registered under a static entry and casts it to the local property type for that
            /// value.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>
            {
                
                /// <summary>
                /// GetItem is keyed by the entry object from PropertySetProperties, so this getter
                /// and the screen's SelectedBook property address the same stored value.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book> SelectedBook
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.PropertySetProperties.SelectedBook)))));
                    }
                }
                
                /// <summary>
                /// Same lookup for SiteFrom. The explicit cast throws InvalidCastException if the
                /// stored item is of another type.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site> SiteFrom
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteFrom)))));
                    }
                }
                
                /// <summary>
                /// Lookup for SiteTo, keyed by its own entry; it shares the Site type with SiteFrom
                /// but not the stored value.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site> SiteTo
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteTo)))));
                    }
                }
                
                /// <summary>
                /// Lookup for the transfer quantity, typed with int like the two count properties.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int> BooksToTransfeer
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.PropertySetProperties.BooksToTransfeer)))));
                    }
                }
                
                /// <summary>
                /// Lookup for the source count, keyed by the SiteOneBooks entry.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int> SiteOneBooks
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteOneBooks)))));
                    }
                }
                
                /// <summary>
                /// Lookup for the destination count, keyed by the SiteTwoBooks entry.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int> SiteTwoBooks
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.PropertySetProperties.SiteTwoBooks)))));
                    }
                }
            }
            
            /// <summary>
            /// Typed lookup of the two commands, keyed by the entries in CommandSetProperties.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class CommandSet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>
            {
                
                /// <summary>
                /// Cast to the command type for this screen; the entry object makes it the command
                /// whose factory builds a GetExistingInventory invocation.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass> GetExistingInventory
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.CommandSetProperties.GetExistingInventory)))));
                    }
                }
                
                /// <summary>
                /// Command whose factory builds a TransfeerInventory invocation.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass> TransfeerInventory
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.CommandSetProperties.TransfeerInventory)))));
                    }
                }
            }
            
            /// <summary>
            /// Typed lookup of the two methods, keyed by the entries in MethodSetProperties.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>
            {
                
                /// <summary>
                /// Reached both from the public GetExistingInventory() wrapper and from the
                /// command's executable factory.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass> GetExistingInventory
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.MethodSetProperties.GetExistingInventory)))));
                    }
                }
                
                /// <summary>
                /// Reached from TransfeerInventory() and from
                /// _TransfeerInventory_CreateExecutableObject.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass> TransfeerInventory
                {
                    get
                    {
                        return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(this.GetItem(((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsSetEntry<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>)(InventoryManagement_Adv.DetailsClass.MethodSetProperties.TransfeerInventory)))));
                    }
                }
            }
            
            /// <summary>
            /// Holds the six static property entries and the stub, validate and change hooks each
            /// entry registers. The field initializers here run when the DetailsClass static
            /// constructor first reads SelectedBook.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                
                /// <summary>
                /// Each entry takes the value's name, a boolean flag, a stub that locates the
                /// backing field, a validation hook and a change hook. All six entries pass false
                /// for the flag.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>.Entry SelectedBook = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>.Entry("SelectedBook", false, ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>.Data>)(_SelectedBook_Stub)), ((global::System.Action<InventoryManagement_Adv, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>)(_SelectedBook_Validate)), ((global::System.Action<InventoryManagement_Adv>)(_SelectedBook_OnValueChanged)));
                
                /// <summary>
                /// Entry for SiteFrom, wired to the _SiteFrom hooks below.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Entry SiteFrom = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Entry("SiteFrom", false, ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Data>)(_SiteFrom_Stub)), ((global::System.Action<InventoryManagement_Adv, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>)(_SiteFrom_Validate)), ((global::System.Action<InventoryManagement_Adv>)(_SiteFrom_OnValueChanged)));
                
                /// <summary>
                /// Entry for SiteTo, wired to the _SiteTo hooks; it is a separate entry of the same
                /// Site type, so the two sites never share a stored value.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Entry SiteTo = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Entry("SiteTo", false, ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Data>)(_SiteTo_Stub)), ((global::System.Action<InventoryManagement_Adv, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>)(_SiteTo_Validate)), ((global::System.Action<InventoryManagement_Adv>)(_SiteTo_OnValueChanged)));
                
                /// <summary>
                /// Entry for the int quantity, wired to the _BooksToTransfeer hooks.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Entry BooksToTransfeer = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Entry("BooksToTransfeer", false, ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data>)(_BooksToTransfeer_Stub)), ((global::System.Action<InventoryManagement_Adv, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>)(_BooksToTransfeer_Validate)), ((global::System.Action<InventoryManagement_Adv>)(_BooksToTransfeer_OnValueChanged)));
                
                /// <summary>
                /// Entry for the source count, wired to the _SiteOneBooks hooks.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Entry SiteOneBooks = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Entry("SiteOneBooks", false, ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data>)(_SiteOneBooks_Stub)), ((global::System.Action<InventoryManagement_Adv, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>)(_SiteOneBooks_Validate)), ((global::System.Action<InventoryManagement_Adv>)(_SiteOneBooks_OnValueChanged)));
                
                /// <summary>
                /// Entry for the destination count, wired to the _SiteTwoBooks hooks.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Entry SiteTwoBooks = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Entry("SiteTwoBooks", false, ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data>)(_SiteTwoBooks_Stub)), ((global::System.Action<InventoryManagement_Adv, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>)(_SiteTwoBooks_Validate)), ((global::System.Action<InventoryManagement_Adv>)(_SiteTwoBooks_OnValueChanged)));
                
                /// <summary>
                /// Hands the framework callback d, a ref to d._SelectedBook and sf, so the callback
                /// can read or replace the field in place on that details instance. Without ref, an
                /// assignment made inside the callback would not reach the field.
                /// </summary>
                private static void _SelectedBook_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Book>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._SelectedBook, sf);
                }
                
                /// <summary>
                /// Adds no validation results, so any SelectedBook, null included, is accepted at
                /// this level.
                /// </summary>
                private static void _SelectedBook_Validate(InventoryManagement_Adv s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// No reaction to a new book. The site counts are not recomputed here; they change
                /// only when GetExistingInventory_Execute runs.
                /// </summary>
                private static void _SelectedBook_OnValueChanged(InventoryManagement_Adv s)
                {
                }
                
                /// <summary>
                /// Same by-ref hand-off for d._SiteFrom.
                /// </summary>
                private static void _SiteFrom_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._SiteFrom, sf);
                }
                
                /// <summary>
                /// No checks, so SiteFrom may equal SiteTo as far as this hook is concerned.
                /// </summary>
                private static void _SiteFrom_Validate(InventoryManagement_Adv s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Changing the source site does not refresh SiteOneBooks.
                /// </summary>
                private static void _SiteFrom_OnValueChanged(InventoryManagement_Adv s)
                {
                }
                
                /// <summary>
                /// Same by-ref hand-off for d._SiteTo.
                /// </summary>
                private static void _SiteTo_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, global::LightSwitchApplication.Site>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._SiteTo, sf);
                }
                
                /// <summary>
                /// Accepts any destination site, null included.
                /// </summary>
                private static void _SiteTo_Validate(InventoryManagement_Adv s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Changing the destination site does not refresh SiteTwoBooks.
                /// </summary>
                private static void _SiteTo_OnValueChanged(InventoryManagement_Adv s)
                {
                }
                
                /// <summary>
                /// Same by-ref hand-off for d._BooksToTransfeer.
                /// </summary>
                private static void _BooksToTransfeer_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._BooksToTransfeer, sf);
                }
                
                /// <summary>
                /// Accepts any int. Values of zero or less are turned away later by the guard in
                /// TransfeerInventory_Execute, which then does nothing.
                /// </summary>
                private static void _BooksToTransfeer_Validate(InventoryManagement_Adv s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Empty, so a new quantity starts nothing by itself.
                /// </summary>
                private static void _BooksToTransfeer_OnValueChanged(InventoryManagement_Adv s)
                {
                }
                
                /// <summary>
                /// Same by-ref hand-off for d._SiteOneBooks.
                /// </summary>
                private static void _SiteOneBooks_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._SiteOneBooks, sf);
                }
                
                /// <summary>
                /// Adds no results for the source count.
                /// </summary>
                private static void _SiteOneBooks_Validate(InventoryManagement_Adv s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Empty change hook for the source count.
                /// </summary>
                private static void _SiteOneBooks_OnValueChanged(InventoryManagement_Adv s)
                {
                }
                
                /// <summary>
                /// Same by-ref hand-off for d._SiteTwoBooks.
                /// </summary>
                private static void _SiteTwoBooks_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass, int>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._SiteTwoBooks, sf);
                }
                
                /// <summary>
                /// Adds no results for the destination count.
                /// </summary>
                private static void _SiteTwoBooks_Validate(InventoryManagement_Adv s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Empty change hook for the destination count.
                /// </summary>
                private static void _SiteTwoBooks_OnValueChanged(InventoryManagement_Adv s)
                {
                }
            }
            
            /// <summary>
            /// Static command entries. Each one pairs a stub for the command's backing data with a
            /// factory for the executable object the command runs.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sealed class CommandSetProperties
            {
                
                /// <summary>
                /// The name, the stub and the factory are bound together here, and the factory is
                /// called with the details instance at run time.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry GetExistingInventory = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry("GetExistingInventory", ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data>)(_GetExistingInventory_Stub)), ((global::System.Func<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.IExecutable>)(_GetExistingInventory_CreateExecutableObject)));
                
                /// <summary>
                /// Same binding for the transfer command.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry TransfeerInventory = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry("TransfeerInventory", ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data>)(_TransfeerInventory_Stub)), ((global::System.Func<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.IExecutable>)(_TransfeerInventory_CreateExecutableObject)));
                
                /// <summary>
                /// Passes d._GetExistingInventoryCommand by ref to the framework callback.
                /// </summary>
                private static void _GetExistingInventory_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._GetExistingInventoryCommand, sf);
                }
                
                /// <summary>
                /// Builds a new method invocation with no arguments on each call. Running the
                /// command therefore goes through the same method entry as the public
                /// GetExistingInventory wrapper, including its CanInvoke check.
                /// </summary>
                private static global::Microsoft.LightSwitch.IExecutable _GetExistingInventory_CreateExecutableObject(InventoryManagement_Adv.DetailsClass d)
                {
                    return d.Methods.GetExistingInventory.CreateInvocation(new object[0]);
                }
                
                /// <summary>
                /// Passes d._TransfeerInventoryCommand by ref to the framework callback.
                /// </summary>
                private static void _TransfeerInventory_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommand<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._TransfeerInventoryCommand, sf);
                }
                
                /// <summary>
                /// Builds a new TransfeerInventory invocation with an empty argument array,
                /// matching what the public TransfeerInventory() wrapper builds.
                /// </summary>
                private static global::Microsoft.LightSwitch.IExecutable _TransfeerInventory_CreateExecutableObject(InventoryManagement_Adv.DetailsClass d)
                {
                    return d.Methods.TransfeerInventory.CreateInvocation(new object[0]);
                }
            }
            
            /// <summary>
            /// Static method entries, each tying a stub, a CanInvoke check and an invoke callback
            /// together.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sealed class MethodSetProperties
            {
                
                /// <summary>
                /// The invoke callback registered here is the one that calls
                /// GetExistingInventory_Execute on the screen.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry GetExistingInventory = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry("GetExistingInventory", ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data>)(_GetExistingInventory_Stub)), ((global::System.Func<InventoryManagement_Adv.DetailsClass, global::System.Collections.ObjectModel.ReadOnlyCollection<object>, global::System.Exception, global::System.Exception>)(_GetExistingInventory_CanInvoke)), ((global::System.Action<InventoryManagement_Adv.DetailsClass, global::System.Collections.ObjectModel.ReadOnlyCollection<object>>)(_GetExistingInventory_InvokeMethod)));
                
                /// <summary>
                /// The invoke callback registered here calls TransfeerInventory_Execute.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry TransfeerInventory = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Entry("TransfeerInventory", ((global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data>)(_TransfeerInventory_Stub)), ((global::System.Func<InventoryManagement_Adv.DetailsClass, global::System.Collections.ObjectModel.ReadOnlyCollection<object>, global::System.Exception, global::System.Exception>)(_TransfeerInventory_CanInvoke)), ((global::System.Action<InventoryManagement_Adv.DetailsClass, global::System.Collections.ObjectModel.ReadOnlyCollection<object>>)(_TransfeerInventory_InvokeMethod)));
                
                /// <summary>
                /// Passes d._GetExistingInventoryMethod by ref to the framework callback.
                /// </summary>
                private static void _GetExistingInventory_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._GetExistingInventoryMethod, sf);
                }
                
                /// <summary>
                /// The condition is the constant true, so this returns null on every call and never
                /// returns ex. The argument list is not inspected.
                /// </summary>
                private static global::System.Exception _GetExistingInventory_CanInvoke(InventoryManagement_Adv.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
                {
                    return (true ? null : ex);
                }
                
                /// <summary>
                /// Casts d.Screen to this screen type and runs the recount; args is ignored because
                /// the method takes no parameters. The cast throws InvalidCastException if the
                /// details belong to another screen type.
                /// </summary>
                private static void _GetExistingInventory_InvokeMethod(InventoryManagement_Adv.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    ((InventoryManagement_Adv)(d.Screen)).GetExistingInventory_Execute();
                }
                
                /// <summary>
                /// Passes d._TransfeerInventoryMethod by ref to the framework callback.
                /// </summary>
                private static void _TransfeerInventory_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<InventoryManagement_Adv.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethod<InventoryManagement_Adv, InventoryManagement_Adv.DetailsClass>.Data> c, InventoryManagement_Adv.DetailsClass d, object sf)
                {
                    c(d, ref d._TransfeerInventoryMethod, sf);
                }
                
                /// <summary>
                /// Like the recount check, this returns null on every call whatever the screen's
                /// values are. Input checking happens only inside TransfeerInventory_Execute.
                /// </summary>
                private static global::System.Exception _TransfeerInventory_CanInvoke(InventoryManagement_Adv.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
                {
                    return (true ? null : ex);
                }
                
                /// <summary>
                /// Ends in TransfeerInventory_Execute. The recount there is a direct call, so one
                /// transfer produces one method invocation, not two.
                /// </summary>
                private static void _TransfeerInventory_InvokeMethod(InventoryManagement_Adv.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    ((InventoryManagement_Adv)(d.Screen)).TransfeerInventory_Execute();
                }
            }
        }
    }
}
