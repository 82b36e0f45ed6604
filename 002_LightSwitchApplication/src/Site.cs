/*
 * Defines the Site entity for the LightSwitch data model: an integer Id, a string SiteName and a
 * collection of related BookInventory entities. The public properties on Site hold no data
 * themselves; each passes a static property entry to the EntityDetails helpers, and the entry's
 * stub delegate leads to a per-instance storage field on DetailsClass. PropertySetProperties
 * builds those entries in its static constructor, binding each property name to its stub,
 * read-only check, validation, implementation get/set and change callbacks. The static constructor
 * of DetailsClass registers the entity's creation hooks and makes sure those property entries
 * exist before any instance is used. Values move between the details storage and an underlying
 * object that implements DetailsClass.IImplementation, reached through ImplementationEntity.
 */
namespace LightSwitchApplication
{
    
    /// <summary>
    /// Entity type whose generic base is tied to its own nested DetailsClass, so the framework's
    /// helpers are typed to this entity and its details together.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Site : global::Microsoft.LightSwitch.Framework.Base.EntityObject<Site, Site.DetailsClass>
    {
        
        /// <summary>
        /// Parameterless constructor that passes a null entity set on to the main constructor, so
        /// the entity starts out unattached to any set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Site() : 
                this(null)
        {
        }
        
        /// <summary>
        /// Main constructor: the base class records the entity set, and then the details object is
        /// initialized for this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Site(global::Microsoft.LightSwitch.Framework.EntitySet<Site> entitySet) : 
                base(entitySet)
        {
            // Runs after the base constructor, so the entity set is already recorded when its
            // details are set up; the property getters and setters below depend on those details.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Typed shortcut to the running application, taken from the static Application.Current and
        /// not from this entity's own state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                // Reads the shared current application each time it is called; nothing is cached
                // on the entity.
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Reaches the data workspace that owns this entity by following the chain of entity set,
        /// data service and workspace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                // Casts Details to the entity details type to get its EntitySet, views that set
                // through ObjectWithDetails to reach its Details, then follows
                // DataService.Details.DataWorkspace and casts the result to this application's
                // DataWorkspace type.
                return ((DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<Site>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<Site>>)(((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// Key property; its value lives in the _Id storage field of DetailsClass, not in a field
        /// on Site.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                // GetValue is given the static Id entry, whose stub passes the framework a
                // reference to this instance's _Id field to read from.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.GetValue<int>(this, Site.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                // SetValue goes through the same Id entry; the entry also carries the read-only,
                // validation and change callbacks bound to Id in the static constructor of
                // PropertySetProperties.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.SetValue<int>(this, Site.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// Name of the site; it is stored in the _SiteName field of DetailsClass and reached in the
        /// same way as Id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string SiteName
        {
            get
            {
                // Reads through the SiteName entry, which points the framework at this instance's
                // _SiteName field.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.GetValue<string>(this, Site.DetailsClass.PropertySetProperties.SiteName);
            }
            set
            {
                // Writes through the SiteName entry; null is not rejected here, because
                // _SiteName_Validate adds no checks.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.SetValue<string>(this, Site.DetailsClass.PropertySetProperties.SiteName, value);
            }
        }
        
        /// <summary>
        /// Related BookInventory entities. There is no setter: the collection is obtained from the
        /// framework, and callers change its contents, not the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntityCollection<BookInventory> BookInventories
        {
            get
            {
                // Uses the BookInventories entry, whose callbacks gather the referenced entities
                // through _BookInventories_GetReferencedEntities and the _BookInventories field.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.GetValue<BookInventory>(this, Site.DetailsClass.PropertySetProperties.BookInventories);
            }
        }
        
        /// <summary>
        /// Query form of the same relation, for composing a query over the related BookInventory
        /// rows rather than taking the collection directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.IDataServiceQueryable<BookInventory> BookInventoriesQuery
        {
            get
            {
                // Uses the same BookInventories entry as the collection property, but calls
                // GetQuery instead of GetValue.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.GetQuery<BookInventory>(this, Site.DetailsClass.PropertySetProperties.BookInventories);
            }
        }
        
        /// <summary>
        /// Details Class for the Site Entity
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass, Site.DetailsClass.IImplementation, Site.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Site, Site.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Site, Site.DetailsClass>>
        {
            
            /// <summary>
            /// Creation entry for the Site type, built once in the static constructor of
            /// DetailsClass from the create, created and allow-save hooks.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.Entry __SiteEntry;
            
            /// <summary>
            /// Per-instance storage for Id; the framework reaches it only through _Id_Stub, which
            /// passes it by reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>.Data _Id;
            
            /// <summary>
            /// Per-instance storage for SiteName, reached only through _SiteName_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string>.Data _SiteName;
            
            /// <summary>
            /// Per-instance state of the BookInventories relation, reached through
            /// _BookInventories_Stub and also passed by reference to GetReferencedEntities.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory>.Data _BookInventories;
            
            /// <summary>
            /// PropertySet Class for the Site Entity
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed new class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Site, Site.DetailsClass>
            {
                
                /// <summary>
                /// Gets the Id property on the Site Entity
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int> Id
                {
                    get
                    {
                        // Looks up the shared Id entry in this property set; the `as` cast yields
                        // null if the item found is not an int storage property.
                        return base.GetItem(Site.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Gets the SiteName property on the Site Entity
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string> SiteName
                {
                    get
                    {
                        // Looks up the SiteName entry in the same way, typed as a string storage
                        // property.
                        return base.GetItem(Site.DetailsClass.PropertySetProperties.SiteName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Gets the BookInventories property on the Site Entity
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory> BookInventories
                {
                    get
                    {
                        // Looks up the BookInventories entry, typed as a collection property of
                        // BookInventory.
                        return base.GetItem(Site.DetailsClass.PropertySetProperties.BookInventories) as global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory>;
                    }
                }
            }
            
            /// <summary>
            /// Property Set Properties on the Site Entity
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties
            {
                
                /// <summary>
                /// Shared descriptor for Id, assigned once in the static constructor below and used
                /// by the Site.Id getter and setter.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>.Entry Id;
                
                /// <summary>
                /// Shared descriptor for SiteName, assigned once in the static constructor below.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string>.Entry SiteName;
                
                /// <summary>
                /// Shared descriptor for BookInventories, used by both the collection property and
                /// the query property on Site.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory>.Entry BookInventories;
                
                #region Entry Point Stubs
                
                /// <summary>
                /// Stub to control value access of the Id property on the Site Entity
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Site.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>.Data> c, Site.DetailsClass d, object sf)
                {
                    // Calls the framework callback with the details object and a reference to its
                    // _Id field, so the framework can read or replace the stored data in place.
                    c(d, ref d._Id, sf);
                }
                
                /// <summary>
                /// Stub to control value access of the SiteName property on the Site Entity
                /// </summary>
                private static void _SiteName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Site.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string>.Data> c, Site.DetailsClass d, object sf)
                {
                    // Same pattern as the Id stub, for the _SiteName field.
                    c(d, ref d._SiteName, sf);
                }
                
                /// <summary>
                /// Stub to control value access of the BookInventories property on the Site Entity
                /// </summary>
                private static void _BookInventories_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Site.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory>.Data> c, Site.DetailsClass d, object sf)
                {
                    // Same pattern again, for the _BookInventories field.
                    c(d, ref d._BookInventories, sf);
                }
                #endregion
                #region Compute Read-Only Methods
                
                /// <summary>
                /// Method to compute if the Id property on the Site Entity should be Read-Only
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(Site e)
                {
                    // default(bool) is false, so this method never marks Id as read-only.
                    bool result = default(bool);
                    return result;
                }
                
                /// <summary>
                /// Method to compute if the SiteName property on the Site Entity should be Read-Only
                /// </summary>
                private static bool _SiteName_ComputeIsReadOnly(Site e)
                {
                    // Returns false in the same way, so SiteName is never marked read-only by this
                    // method.
                    bool result = default(bool);
                    return result;
                }
                #endregion
                #region PropertySet Validation Methods
                
                /// <summary>
                /// Method to validate the Id Property on the Site Entity
                /// </summary>
                private static void _Id_Validate(Site e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Method to validate the SiteName Property on the Site Entity
                /// </summary>
                private static void _SiteName_Validate(Site e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region GetImplementationMember Methods
                
                /// <summary>
                /// Method to get the implementation value of the Id property on the Site Entity
                /// </summary>
                private static int _Id_GetImplementationValue(Site.DetailsClass d)
                {
                    // Reads Id from the underlying implementation object that DetailsClass exposes
                    // as ImplementationEntity.
                    return d.ImplementationEntity.Id;
                }
                
                /// <summary>
                /// Method to get the implementation value of the SiteName property on the Site Entity
                /// </summary>
                private static string _SiteName_GetImplementationValue(Site.DetailsClass d)
                {
                    // Reads SiteName from the underlying implementation object.
                    return d.ImplementationEntity.SiteName;
                }
                #endregion
                #region SetImplementationMember Methods
                
                /// <summary>
                /// Method to set the implementation value of the Id property on the Site Entity
                /// </summary>
                private static void _Id_SetImplementationValue(Site.DetailsClass d, int v)
                {
                    // Copies the given Id into the underlying implementation object.
                    d.ImplementationEntity.Id = v;
                }
                
                /// <summary>
                /// Method to set the implementation value of the SiteName property on the Site Entity
                /// </summary>
                private static void _SiteName_SetImplementationValue(Site.DetailsClass d, string v)
                {
                    // Copies the given SiteName into the underlying implementation object; any
                    // value, including null, is passed on unchanged.
                    d.ImplementationEntity.SiteName = v;
                }
                #endregion
                #region OnValueChanged Methods
                
                /// <summary>
                /// Method called when the Id property on the Site Entity changes
                /// </summary>
                private static void _Id_OnValueChanged(Site e)
                {
                }
                
                /// <summary>
                /// Method called when the SiteName property on the Site Entity changes
                /// </summary>
                private static void _SiteName_OnValueChanged(Site e)
                {
                }
                #endregion
                #region PropertySet EntityCollectionProperty Methods
                
                /// <summary>
                /// Method to retrieve the collection of entities referenced by the BookInventories property on the Site Entity
                /// </summary>
                private static global::System.Collections.Generic.IEnumerable<BookInventory> _BookInventories_GetReferencedEntities(Site.DetailsClass d)
                {
                    // Gathers the related entities through the base details helper, typed with
                    // BookInventory's own DetailsClass and passed the relation's entry and its
                    // storage field by reference.
                    return d.GetReferencedEntities<BookInventory, global::LightSwitchApplication.BookInventory.DetailsClass>(Site.DetailsClass.PropertySetProperties.BookInventories, ref d._BookInventories);
                }
                
                /// <summary>
                /// Method to retrieve the enumerable of entities referenced by the BookInventories property on the Site Entity
                /// </summary>
                private static global::System.Collections.IEnumerable _BookInventories_GetEntityCollection(Site.DetailsClass d)
                {
                    // Returns the untyped collection that the implementation object exposes; this
                    // is the read-only BookInventories member of IImplementation.
                    return d.ImplementationEntity.BookInventories;
                }
                #endregion
                
                /// <summary>
                /// Method that constructs the Properties on the Site Entity
                /// </summary>
                static PropertySetProperties()
                {
                    // Initialize Property Entries
                    Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                    // Built the same way as the Id entry: the name, a stub around _SiteName_Stub,
                    // then the read-only, validate, get, set and changed callbacks, in that order.
                    SiteName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string>.Entry("SiteName", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, string>.Data>(_SiteName_Stub), _SiteName_ComputeIsReadOnly, _SiteName_Validate, _SiteName_GetImplementationValue, _SiteName_SetImplementationValue, _SiteName_OnValueChanged);
                    // A collection entry takes only the name, the stub and the two collection
                    // callbacks; it has no read-only, validation, set or change hooks, which
                    // matches the missing setter on Site.BookInventories.
                    BookInventories = new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory>.Entry("BookInventories", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Site, Site.DetailsClass, BookInventory>.Data>(_BookInventories_Stub), _BookInventories_GetReferencedEntities, _BookInventories_GetEntityCollection);
                }
            }
            
            /// <summary>
            /// Entity Implementation interface
            /// </summary>
            public new interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Key value kept by the underlying implementation object; it is read and written
                /// by _Id_GetImplementationValue and _Id_SetImplementationValue.
                /// </summary>
                int Id
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Name value kept by the underlying implementation object, used by the SiteName
                /// get and set methods.
                /// </summary>
                string SiteName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Get-only and untyped; _BookInventories_GetEntityCollection returns it as it is.
                /// </summary>
                global::System.Collections.IEnumerable BookInventories
                {
                    get;
                }
            }
            
            /// <summary>
            /// Static constructor that initializes the Entry
            /// </summary>
            static DetailsClass()
            {
                // Registers the create hook, which builds a Site inside a given entity set, along
                // with the created and allow-save-with-errors hooks.
                __SiteEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Site, Site.DetailsClass>.Entry(__Site_CreateNew, __Site_Created, __Site_AllowSaveWithErrors);
                // Ensures the property entries are initialized
                global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Site, Site.DetailsClass, int>.Entry initializeEntry = Site.DetailsClass.PropertySetProperties.Id;
            }
            
            /// <summary>
            /// Private entry point for Site entity
            /// </summary>
            private static Site __Site_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<Site> es)
            {
                // Uses the main constructor, so the new entity is attached to the given set and
                // its details are initialized.
                return new Site(es);
            }
            
            /// <summary>
            /// Private entry point for Site entity
            /// </summary>
            private static void __Site_Created(Site e)
            {
            }
            
            /// <summary>
            /// Private entry point for Site entity
            /// </summary>
            private static bool __Site_AllowSaveWithErrors(Site e)
            {
                // Returns false, so this hook never allows a Site to be saved while it has
                // validation errors.
                bool result = default(bool);
                return result;
            }
            
            /// <summary>
            /// Gets the Commands for this EntityDetails instance.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Site, Site.DetailsClass> Commands
            {
                get
                {
                    // Hides the base member with a version typed to this entity, so callers need
                    // no cast.
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Gets the Methods for this EntityDetails instance.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Site, Site.DetailsClass> Methods
            {
                get
                {
                    // Typed view of the base Methods, in the same way as Commands.
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Gets the PropertySet for this EntityDetails instance.
            /// </summary>
            public new Site.DetailsClass.PropertySet Properties
            {
                get
                {
                    // Returns the base property set as this entity's PropertySet, which gives
                    // typed access to the Id, SiteName and BookInventories entries.
                    return base.Properties;
                }
            }
        }
    }
}
