/*
 * Serves data for three entity sets, Books, BookInventories and Sites, along with a SaveChanges
 * operation and three queries per set: Single, SingleOrDefault and All. ApplicationDataService
 * extends ApplicationData and adds private accessors that reach the current application and the
 * typed DataWorkspace. The nested static DetailsClass builds one entry per set, operation and
 * query in its static constructor, binding each name to its own static callbacks. Every permission
 * callback returns true, and every insert, update, delete and validate hook is empty. Each
 * CanExecute hands back the flag it was given. Each PreprocessQuery returns the incoming query
 * unchanged: it reads args[1] for Single and SingleOrDefault and args[0] for All.
 */
using System;
using System.Linq;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Server;

namespace LightSwitchApplication
{
    /// <summary>
    /// Adds no public members beyond a parameterless constructor. Its behaviour comes from
    /// ApplicationData together with the callbacks registered in the nested DetailsClass.
    /// </summary>
    public sealed class ApplicationDataService : ApplicationData
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ApplicationDataService()
        {
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private new global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // Details is first cast to DataServiceDetails<ApplicationData,
                // ApplicationData.DetailsClass> to reach its DataWorkspace, and the result is then
                // cast to this application's DataWorkspace. Either cast throws
                // InvalidCastException if the runtime type does not match, and a null workspace
                // passes through as null.
                return ((global::LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>)(this.Details)).DataWorkspace));
            }
        }
        /// <summary>
        /// This static class is where the entity-set, operation and query entries for this service
        /// are declared and filled in. Each entry holds delegates to the private static methods
        /// below, and every one of those methods receives the ApplicationDataService instance as d.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class DetailsClass
        {
            /// <summary>
            /// Each field is static readonly and assigned only in the static constructor below, so
            /// it is set once per application domain and never replaced. This field covers the
            /// Books set.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book> __BooksEntry;
            /// <summary>
            /// Entry for the BookInventories set, wired to the __BookInventories_* callbacks.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory> __BookInventoriesEntry;
            /// <summary>
            /// Entry for the Sites set, wired to the __Sites_* callbacks.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site> __SitesEntry;
            /// <summary>
            /// Entry for the SaveChanges operation. Unlike the set entries, it carries a permission
            /// callback and execution hooks but no per-entity events.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<global::LightSwitchApplication.ApplicationDataService> __SaveChangesEntry;
            /// <summary>
            /// The query entries come in threes for each entity set (Single, SingleOrDefault and
            /// All), nine fields in total. Each one adds a PreprocessQuery callback to the four
            /// callbacks an operation entry takes.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book> __Books_SingleEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book> __Books_SingleOrDefaultEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book> __Books_AllEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory> __BookInventories_SingleEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory> __BookInventories_SingleOrDefaultEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory> __BookInventories_AllEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site> __Sites_SingleEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site> __Sites_SingleOrDefaultEntry;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site> __Sites_AllEntry;
            /// <summary>
            /// C# runs this static constructor once, before DetailsClass is first used. It is the
            /// only place where the readonly fields can be assigned. The assignments do not depend
            /// on one another, so their order does not matter; they are grouped as three sets, then
            /// SaveChanges, then nine queries.
            /// </summary>
            static DetailsClass()
            {
                // Arguments are positional: the name, then CanInsert, CanUpdate, CanDelete and
                // CanRead, then the Inserting/Inserted, Updating/Updated and Deleting/Deleted
                // pairs, then Validate. The four Can* methods share one signature, and the six
                // event hooks share another. Swapping two of them would still compile but would
                // route the wrong callback, so keep this order when editing.
                __BooksEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book>(
                    "Books",
                    __Books_CanInsert,
                    __Books_CanUpdate,
                    __Books_CanDelete,
                    __Books_CanRead,
                    __Books_Inserting,
                    __Books_Inserted,
                    __Books_Updating,
                    __Books_Updated,
                    __Books_Deleting,
                    __Books_Deleted,
                    __Books_Validate);
                // Same argument layout as the Books entry, here for BookInventory entities under
                // the name "BookInventories".
                __BookInventoriesEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory>(
                    "BookInventories",
                    __BookInventories_CanInsert,
                    __BookInventories_CanUpdate,
                    __BookInventories_CanDelete,
                    __BookInventories_CanRead,
                    __BookInventories_Inserting,
                    __BookInventories_Inserted,
                    __BookInventories_Updating,
                    __BookInventories_Updated,
                    __BookInventories_Deleting,
                    __BookInventories_Deleted,
                    __BookInventories_Validate);
                // Same argument layout as the Books entry, here for Site entities under the name
                // "Sites".
                __SitesEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site>(
                    "Sites",
                    __Sites_CanInsert,
                    __Sites_CanUpdate,
                    __Sites_CanDelete,
                    __Sites_CanRead,
                    __Sites_Inserting,
                    __Sites_Inserted,
                    __Sites_Updating,
                    __Sites_Updated,
                    __Sites_Deleting,
                    __Sites_Deleted,
                    __Sites_Validate);
                // The operation entry takes a name followed by CanExecute, Executing, Executed and
                // Failed in that order. The three hooks after CanExecute share a prefix of
                // parameters, so a misordering would go unnoticed by the compiler.
                __SaveChangesEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<global::LightSwitchApplication.ApplicationDataService>(
                    "SaveChanges",
                    __SaveChanges_CanExecute,
                    __SaveChanges_Executing,
                    __SaveChanges_Executed,
                    __SaveChanges_Failed);
                // A query entry takes the four operation callbacks plus a trailing
                // PreprocessQuery. The name string pairs each entry with its callbacks, so the
                // name and the method prefixes must stay in step.
                __Books_SingleEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book>(
                    "Books_Single",
                    __Books_Single_CanExecute,
                    __Books_Single_Executing,
                    __Books_Single_Executed,
                    __Books_Single_Failed,
                    __Books_Single_PreprocessQuery);
                // SingleOrDefault entry for Books. Its PreprocessQuery reads args[1], like Single.
                __Books_SingleOrDefaultEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book>(
                    "Books_SingleOrDefault",
                    __Books_SingleOrDefault_CanExecute,
                    __Books_SingleOrDefault_Executing,
                    __Books_SingleOrDefault_Executed,
                    __Books_SingleOrDefault_Failed,
                    __Books_SingleOrDefault_PreprocessQuery);
                // All entry for Books. Its PreprocessQuery reads args[0], unlike Single and
                // SingleOrDefault.
                __Books_AllEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Book>(
                    "Books_All",
                    __Books_All_CanExecute,
                    __Books_All_Executing,
                    __Books_All_Executed,
                    __Books_All_Failed,
                    __Books_All_PreprocessQuery);
                // Single entry for BookInventories, with its PreprocessQuery reading args[1].
                __BookInventories_SingleEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory>(
                    "BookInventories_Single",
                    __BookInventories_Single_CanExecute,
                    __BookInventories_Single_Executing,
                    __BookInventories_Single_Executed,
                    __BookInventories_Single_Failed,
                    __BookInventories_Single_PreprocessQuery);
                // SingleOrDefault entry for BookInventories, also reading args[1].
                __BookInventories_SingleOrDefaultEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory>(
                    "BookInventories_SingleOrDefault",
                    __BookInventories_SingleOrDefault_CanExecute,
                    __BookInventories_SingleOrDefault_Executing,
                    __BookInventories_SingleOrDefault_Executed,
                    __BookInventories_SingleOrDefault_Failed,
                    __BookInventories_SingleOrDefault_PreprocessQuery);
                // All entry for BookInventories, reading args[0].
                __BookInventories_AllEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.BookInventory>(
                    "BookInventories_All",
                    __BookInventories_All_CanExecute,
                    __BookInventories_All_Executing,
                    __BookInventories_All_Executed,
                    __BookInventories_All_Failed,
                    __BookInventories_All_PreprocessQuery);
                // Single entry for Sites, reading args[1].
                __Sites_SingleEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site>(
                    "Sites_Single",
                    __Sites_Single_CanExecute,
                    __Sites_Single_Executing,
                    __Sites_Single_Executed,
                    __Sites_Single_Failed,
                    __Sites_Single_PreprocessQuery);
                // SingleOrDefault entry for Sites, reading args[1].
                __Sites_SingleOrDefaultEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site>(
                    "Sites_SingleOrDefault",
                    __Sites_SingleOrDefault_CanExecute,
                    __Sites_SingleOrDefault_Executing,
                    __Sites_SingleOrDefault_Executed,
                    __Sites_SingleOrDefault_Failed,
                    __Sites_SingleOrDefault_PreprocessQuery);
                // All entry for Sites, reading args[0].
                __Sites_AllEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Site>(
                    "Sites_All",
                    __Sites_All_CanExecute,
                    __Sites_All_Executing,
                    __Sites_All_Executed,
                    __Sites_All_Failed,
                    __Sites_All_PreprocessQuery);
            }
            /// <summary>
            /// Returns true without looking at d, so inserting Books is allowed in every case. The
            /// other three Books permission checks below do the same for update, delete and read.
            /// </summary>
            private static bool __Books_CanInsert(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __Books_CanUpdate(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __Books_CanDelete(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __Books_CanRead(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            /// <summary>
            /// All six Books event hooks are empty, so inserts, updates and deletes of Book
            /// entities pass through without any added side effects before or after they happen.
            /// </summary>
            private static void __Books_Inserting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e)
            {
            }
            private static void __Books_Inserted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e)
            {
            }
            private static void __Books_Updating(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e)
            {
            }
            private static void __Books_Updated(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e)
            {
            }
            private static void __Books_Deleting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e)
            {
            }
            private static void __Books_Deleted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e)
            {
            }
            /// <summary>
            /// Adds nothing to the results builder r, so this callback raises no Book validation
            /// errors of its own.
            /// </summary>
            private static void __Books_Validate(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Book e, global::Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }
            /// <summary>
            /// Unconditionally true, like every permission check for BookInventories below it.
            /// </summary>
            private static bool __BookInventories_CanInsert(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __BookInventories_CanUpdate(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __BookInventories_CanDelete(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __BookInventories_CanRead(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            /// <summary>
            /// The BookInventories event hooks are all empty and attach no behaviour to inserts,
            /// updates or deletes.
            /// </summary>
            private static void __BookInventories_Inserting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e)
            {
            }
            private static void __BookInventories_Inserted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e)
            {
            }
            private static void __BookInventories_Updating(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e)
            {
            }
            private static void __BookInventories_Updated(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e)
            {
            }
            private static void __BookInventories_Deleting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e)
            {
            }
            private static void __BookInventories_Deleted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e)
            {
            }
            /// <summary>
            /// Leaves r untouched, so no BookInventory validation errors originate here.
            /// </summary>
            private static void __BookInventories_Validate(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.BookInventory e, global::Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }
            /// <summary>
            /// Unconditionally true, like every permission check for Sites below it.
            /// </summary>
            private static bool __Sites_CanInsert(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __Sites_CanUpdate(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __Sites_CanDelete(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            private static bool __Sites_CanRead(global::LightSwitchApplication.ApplicationDataService d)
            {
                bool r = true;
                return r;
            }
            /// <summary>
            /// The Sites event hooks are all empty and attach no behaviour to inserts, updates or
            /// deletes.
            /// </summary>
            private static void __Sites_Inserting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e)
            {
            }
            private static void __Sites_Inserted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e)
            {
            }
            private static void __Sites_Updating(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e)
            {
            }
            private static void __Sites_Updated(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e)
            {
            }
            private static void __Sites_Deleting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e)
            {
            }
            private static void __Sites_Deleted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e)
            {
            }
            /// <summary>
            /// Leaves r untouched, so no Site validation errors originate here.
            /// </summary>
            private static void __Sites_Validate(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Site e, global::Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }
            /// <summary>
            /// Returns the incoming flag unchanged, so SaveChanges is allowed exactly when r
            /// arrives as true: true gives true, false gives false. Every query CanExecute below
            /// follows the same pass-through.
            /// </summary>
            private static bool __SaveChanges_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            /// <summary>
            /// Executing and Executed are empty for SaveChanges.
            /// </summary>
            private static void __SaveChanges_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __SaveChanges_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Receives the exception but neither rethrows nor records it. It adds no handling of
            /// its own to a failed save.
            /// </summary>
            private static void __SaveChanges_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __Books_Single_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Books_Single_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Books_Single_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; a failed Books_Single query gets no extra handling here.
            /// </summary>
            private static void __Books_Single_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Reads the query from args[1]; args[0] is not read here. The cast throws
            /// InvalidCastException if that element is not an IQueryable&lt;Book&gt;, and
            /// IndexOutOfRangeException if args has fewer than two elements. A null element comes
            /// back as null. The query is returned unchanged, so no filter or ordering is added.
            /// </summary>
            private static global::System.Linq.IQueryable __Books_Single_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.Book> r = (System.Linq.IQueryable<global::LightSwitchApplication.Book>)(args[1]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __Books_SingleOrDefault_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Books_SingleOrDefault_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Books_SingleOrDefault_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; a failed Books_SingleOrDefault query gets no extra handling here.
            /// </summary>
            private static void __Books_SingleOrDefault_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Same shape as the Single version: args[1] is cast to IQueryable&lt;Book&gt; and
            /// returned as is. For example, args = {x, q} yields q.
            /// </summary>
            private static global::System.Linq.IQueryable __Books_SingleOrDefault_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.Book> r = (System.Linq.IQueryable<global::LightSwitchApplication.Book>)(args[1]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __Books_All_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Books_All_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Books_All_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; a failed Books_All query gets no extra handling here.
            /// </summary>
            private static void __Books_All_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Unlike the Single variants, the query sits at args[0]. With args = {q}, this returns
            /// q, whereas the Single variants would throw on that one-element array. Nothing is
            /// added to the query.
            /// </summary>
            private static global::System.Linq.IQueryable __Books_All_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.Book> r = (System.Linq.IQueryable<global::LightSwitchApplication.Book>)(args[0]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __BookInventories_Single_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __BookInventories_Single_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __BookInventories_Single_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; adds no handling on failure.
            /// </summary>
            private static void __BookInventories_Single_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Casts args[1] to IQueryable&lt;BookInventory&gt; and returns it unmodified. A wrong
            /// element type throws, and a missing second element throws.
            /// </summary>
            private static global::System.Linq.IQueryable __BookInventories_Single_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.BookInventory> r = (System.Linq.IQueryable<global::LightSwitchApplication.BookInventory>)(args[1]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __BookInventories_SingleOrDefault_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __BookInventories_SingleOrDefault_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __BookInventories_SingleOrDefault_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; adds no handling on failure.
            /// </summary>
            private static void __BookInventories_SingleOrDefault_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Returns args[1] as IQueryable&lt;BookInventory&gt; with no changes.
            /// </summary>
            private static global::System.Linq.IQueryable __BookInventories_SingleOrDefault_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.BookInventory> r = (System.Linq.IQueryable<global::LightSwitchApplication.BookInventory>)(args[1]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __BookInventories_All_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __BookInventories_All_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __BookInventories_All_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; adds no handling on failure.
            /// </summary>
            private static void __BookInventories_All_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// The All query reads args[0], matching the other All callbacks, and returns it as is.
            /// </summary>
            private static global::System.Linq.IQueryable __BookInventories_All_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.BookInventory> r = (System.Linq.IQueryable<global::LightSwitchApplication.BookInventory>)(args[0]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __Sites_Single_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Sites_Single_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Sites_Single_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; adds no handling on failure.
            /// </summary>
            private static void __Sites_Single_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Casts args[1] to IQueryable&lt;Site&gt; and returns it unmodified.
            /// </summary>
            private static global::System.Linq.IQueryable __Sites_Single_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.Site> r = (System.Linq.IQueryable<global::LightSwitchApplication.Site>)(args[1]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __Sites_SingleOrDefault_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Sites_SingleOrDefault_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Sites_SingleOrDefault_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; adds no handling on failure.
            /// </summary>
            private static void __Sites_SingleOrDefault_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Returns args[1] as IQueryable&lt;Site&gt; with no changes.
            /// </summary>
            private static global::System.Linq.IQueryable __Sites_SingleOrDefault_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.Site> r = (System.Linq.IQueryable<global::LightSwitchApplication.Site>)(args[1]);
                return r;
            }
            /// <summary>
            /// Passes the caller's decision through unchanged.
            /// </summary>
            private static bool __Sites_All_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Sites_All_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Sites_All_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Empty; adds no handling on failure.
            /// </summary>
            private static void __Sites_All_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, global::System.Exception ex)
            {
            }
            /// <summary>
            /// Reads args[0] as IQueryable&lt;Site&gt; and returns it unchanged. This is the last
            /// of the nine PreprocessQuery callbacks, and none of them narrows its query.
            /// </summary>
            private static global::System.Linq.IQueryable __Sites_All_PreprocessQuery(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                System.Linq.IQueryable<global::LightSwitchApplication.Site> r = (System.Linq.IQueryable<global::LightSwitchApplication.Site>)(args[0]);
                return r;
            }
        }
    }
}
