// Stand-in for the Microsoft.LightSwitch runtime: screens. A screen has its own data workspace; its collections
// load from their queries, its local properties hold values, its commands run its methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Hosting;

namespace Microsoft.LightSwitch.Framework.Client
{
    /// <summary>
    /// An empty builder in this stub, unlike LightSwitch's, which lets a validate handler add
    /// screen and property errors. Handlers get a fresh one from each Validate call (see 515 and
    /// 562), and it is then dropped. So validation in Save never stops a save here, while
    /// LightSwitch does not save while errors remain.
    /// </summary>
    public sealed class ScreenValidationResultsBuilder
    {
    }

    /// <summary>What the shell does with an open screen.</summary>
    public interface IScreenObject
    {
        string Name { get; }
        void Save();
        void Refresh();
        bool Close();
    }

    public abstract class ScreenObject<TScreen, TDetails> : ObjectWithDetails<TScreen, TDetails>, IScreenObject
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        protected ScreenObject(string screenDefinitionId)
        {
            if (!((IApplicationRuntime)Tier.Current.Application).Definition.Modules.SelectMany(m => m.Screens.Select(s => m.Name + ":" + s)).Contains(screenDefinitionId))
                throw new InvalidOperationException("The application has no screen " + screenDefinitionId + ".");
            Name = screenDefinitionId.Substring(screenDefinitionId.IndexOf(':') + 1);
        }

        public string Name { get; private set; }

        public void Save() => Details.Save();

        public void Refresh() => Details.Refresh();

        /// <summary>False when the screen's closing handler cancels.</summary>
        public bool Close() => Details.Close();
    }

    public sealed class VisualCollection<T> : IEnumerable<T>, IVisualCollection where T : class
    {
        private readonly Func<IDataServiceQueryable> createQuery;
        private readonly Action selectionChanged;
        private readonly Action<NotifyCollectionChangedEventArgs> collectionChanged;
        private readonly Action<bool> loaded;
        private IDataServiceQueryable query;
        private List<T> items;
        private T selected;

        internal VisualCollection(Func<IDataServiceQueryable> createQuery, Action selectionChanged, Action<NotifyCollectionChangedEventArgs> collectionChanged, Action<bool> loaded)
        {
            this.createQuery = createQuery;
            this.selectionChanged = selectionChanged;
            this.collectionChanged = collectionChanged;
            this.loaded = loaded;
        }

        public T SelectedItem
        {
            get
            {
                Load();
                return selected;
            }
            set
            {
                Load();
                if (selected != value)
                {
                    selected = value;
                    selectionChanged();
                }
            }
        }

        public int Count => this.Count();

        /// <summary>A new entity of the query's entity set, added to the collection and selected.</summary>
        public T AddNew()
        {
            Load();
            if (query == null)
                throw new InvalidOperationException("The collection has no query to add to.");
            var entity = (T)((IQueryRuntime)query).Runtime.AddNew(typeof(T));
            items.Add(entity);
            collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity));
            SelectedItem = entity;
            return entity;
        }

        public void DeleteSelected()
        {
            T entity = SelectedItem;
            if (entity == null)
                throw new InvalidOperationException("No item is selected.");
            ((IEntityObject)entity).Delete();
            items.Remove(entity);
            collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, entity));
            SelectedItem = items.FirstOrDefault();
        }

        public void Refresh()
        {
            items = null;
            Load();
        }

        internal void Invalidate()
        {
            items = null;
        }

        private void Load()
        {
            if (items != null)
                return;
            try
            {
                query = createQuery();
                // Runs the whole query in one go, on the calling thread, and keeps every row.
                // LightSwitch's VisualCollection instead loads asynchronously and a page at a
                // time, with more pages fetched on demand.
                items = query == null ? new List<T>() : query.Cast<T>().ToList();
            }
            catch
            {
                items = new List<T>();
                loaded(false);
                throw;
            }
            loaded(true);
            collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            if (selected == null || !items.Contains(selected))
            {
                selected = items.FirstOrDefault();
                selectionChanged();
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            Load();
            return items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        object IVisualCollection.SelectedItem
        {
            get { return SelectedItem; }
            set { SelectedItem = (T)value; }
        }

        object IVisualCollection.AddNew() => AddNew();
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    internal interface IScreenItem
    {
        void Validate();
    }

    internal interface IScreenCollection : IScreenItem
    {
        void Refresh();
        void Invalidate();
    }

    public abstract class ScreenDetails<TScreen, TDetails> : IScreenDetails
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private static Entry entry;
        private readonly List<IDataService> saveChangesTo = new List<IDataService>();

        public sealed class Entry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving;
            internal readonly Action<TScreen> Saved;
            internal readonly Func<TScreen, bool> Closing;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing,
                Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                InitializeDataWorkspace = initializeDataWorkspace;
                Saving = saving;
                Saved = saved;
                Closing = closing;
                Created = created;
                Activated = activated;
                SaveError = saveError;
                entry = this;
            }
        }

        public TScreen Screen { get; private set; }
        public IDataWorkspace DataWorkspace { get; private set; }

        private IEnumerable<object> Items => DetailsSetEntry<TScreen, TDetails>.All.Select(e => e.GetItem((TDetails)this)).ToList();

        public static void Initialize(TScreen screen)
        {
            DetailsSetEntry<TScreen, TDetails>.Declare();
            var details = new TDetails { Screen = screen, DataWorkspace = ((IApplicationRuntime)Tier.Current.Application).CreateDataWorkspace() };
            screen.Details = details;
            entry.InitializeDataWorkspace(screen, details.saveChangesTo);
            entry.Created(screen);
            entry.Activated(screen);
        }

        public static VisualCollection<T> GetValue<T>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, T>.Entry entry) where T : class
        {
            return entry.Item(screen.Details).Value;
        }

        public static T GetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry)
        {
            return entry.Item(screen.Details).Value;
        }

        public static void SetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry, T value)
        {
            entry.Item(screen.Details).Value = value;
        }

        /// <summary>Validates the screen's properties, then saves the data services the screen named (else all its workspace made), unless the Saving handler did.</summary>
        internal void Save()
        {
            try
            {
                foreach (IScreenItem item in Items.OfType<IScreenItem>())
                    item.Validate();
                if (entry.Saving(Screen))
                    return;
                foreach (IDataService dataService in saveChangesTo.Count > 0 ? saveChangesTo : ((IWorkspaceServices)DataWorkspace).DataServices)
                    dataService.SaveChanges();
                entry.Saved(Screen);
            }
            catch (Exception e)
            {
                if (!entry.SaveError(Screen, e))
                    throw;
            }
        }

        internal void Refresh()
        {
            foreach (IScreenCollection collection in Items.OfType<IScreenCollection>())
                collection.Refresh();
        }

        internal bool Close() => !entry.Closing(Screen);

        /// <summary>A collection's query may read the selection of a collection declared before it: those after it load again.</summary>
        internal void SelectionChanged(object collection)
        {
            foreach (IScreenCollection later in Items.OfType<IScreenCollection>().SkipWhile(c => c != collection).Skip(1))
                later.Invalidate();
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : ScreenPropertySet<TScreen, TDetails>, new()
        where TCommandSet : ScreenCommandSet<TScreen, TDetails>, new()
        where TMethodSet : ScreenMethodSet<TScreen, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties => DetailsSet<TScreen, TDetails>.Create(ref properties, (TDetails)this);
        public TCommandSet Commands => DetailsSet<TScreen, TDetails>.Create(ref commands, (TDetails)this);
        public TMethodSet Methods => DetailsSet<TScreen, TDetails>.Create(ref methods, (TDetails)this);
    }

    public class ScreenPropertySet<TScreen, TDetails> : DetailsSet<TScreen, TDetails> where TDetails : class
    {
    }

    public class ScreenCommandSet<TScreen, TDetails> : DetailsSet<TScreen, TDetails> where TDetails : class
    {
    }

    public class ScreenMethodSet<TScreen, TDetails> : DetailsSet<TScreen, TDetails> where TDetails : class
    {
    }

    public sealed class ScreenCollectionProperty<TScreen, TDetails, T> : IScreenCollection
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new() where T : class
    {
        private readonly Entry entry;
        private readonly TDetails details;

        private ScreenCollectionProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
            Value = new VisualCollection<T>(
                () => entry.CreateQuery(details, new object[0]),
                () =>
                {
                    details.SelectionChanged(this);
                    entry.SelectionChanged(details.Screen);
                },
                e => entry.OnCollectionChanged(details.Screen, e),
                succeeded => entry.OnLoaded(details.Screen, succeeded));
        }

        public sealed class Data : DetailsData<ScreenCollectionProperty<TScreen, TDetails, T>>
        {
        }

        public sealed class Entry : DetailsEntry<TScreen, TDetails, Data, ScreenCollectionProperty<TScreen, TDetails, T>>
        {
            internal readonly Action<TScreen, ScreenValidationResultsBuilder> Validate;
            internal readonly Func<TDetails, object[], IDataServiceQueryable> CreateQuery;
            internal readonly Action<TScreen> SelectionChanged;
            internal readonly Action<TScreen, NotifyCollectionChangedEventArgs> OnCollectionChanged;
            internal readonly Action<TScreen, bool> OnLoaded;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery,
                Action<TScreen> selectionChanged, Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded)
                : base(name, stub)
            {
                Validate = validate;
                CreateQuery = createQuery;
                SelectionChanged = selectionChanged;
                OnCollectionChanged = onCollectionChanged;
                OnLoaded = onLoaded;
            }

            internal override ScreenCollectionProperty<TScreen, TDetails, T> Create(TDetails details) => new ScreenCollectionProperty<TScreen, TDetails, T>(this, details);
        }

        public VisualCollection<T> Value { get; private set; }

        void IScreenItem.Validate() => entry.Validate(details.Screen, new ScreenValidationResultsBuilder());
        void IScreenCollection.Refresh() => Value.Refresh();
        void IScreenCollection.Invalidate() => Value.Invalidate();
    }

    public sealed class ScreenLocalProperty<TScreen, TDetails, T> : IScreenItem
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private readonly Entry entry;
        private readonly TDetails details;
        private T value;

        private ScreenLocalProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public sealed class Data : DetailsData<ScreenLocalProperty<TScreen, TDetails, T>>
        {
        }

        public sealed class Entry : DetailsEntry<TScreen, TDetails, Data, ScreenLocalProperty<TScreen, TDetails, T>>
        {
            internal readonly Action<TScreen, ScreenValidationResultsBuilder> Validate;
            internal readonly Action<TScreen> OnValueChanged;

            /// <summary>
            /// isParameter is ignored in this stub, so a parameter property acts as a plain local
            /// property. In LightSwitch, such a property is a screen parameter, given its value
            /// when the screen is opened.
            /// </summary>
            public Entry(string name, bool isParameter, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Action<TScreen> onValueChanged)
                : base(name, stub)
            {
                Validate = validate;
                OnValueChanged = onValueChanged;
            }

            internal override ScreenLocalProperty<TScreen, TDetails, T> Create(TDetails details) => new ScreenLocalProperty<TScreen, TDetails, T>(this, details);
        }

        public T Value
        {
            get { return value; }
            set
            {
                this.value = value;
                entry.OnValueChanged(details.Screen);
            }
        }

        void IScreenItem.Validate() => entry.Validate(details.Screen, new ScreenValidationResultsBuilder());
    }

    public sealed class ScreenCommand<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private readonly Entry entry;
        private readonly TDetails details;

        private ScreenCommand(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public sealed class Data : DetailsData<ScreenCommand<TScreen, TDetails>>
        {
        }

        public sealed class Entry : DetailsEntry<TScreen, TDetails, Data, ScreenCommand<TScreen, TDetails>>
        {
            internal readonly Func<TDetails, IExecutable> CreateExecutableObject;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject)
                : base(name, stub)
            {
                CreateExecutableObject = createExecutableObject;
            }

            internal override ScreenCommand<TScreen, TDetails> Create(TDetails details) => new ScreenCommand<TScreen, TDetails>(this, details);
        }

        public void Execute()
        {
            entry.CreateExecutableObject(details).Execute();
        }
    }

    public sealed class ScreenMethod<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private readonly Entry entry;
        private readonly TDetails details;

        private ScreenMethod(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public sealed class Data : DetailsData<ScreenMethod<TScreen, TDetails>>
        {
        }

        public sealed class Entry : DetailsEntry<TScreen, TDetails, Data, ScreenMethod<TScreen, TDetails>>
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> InvokeMethod;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke,
                Action<TDetails, ReadOnlyCollection<object>> invokeMethod)
                : base(name, stub)
            {
                CanInvoke = canInvoke;
                InvokeMethod = invokeMethod;
            }

            internal override ScreenMethod<TScreen, TDetails> Create(TDetails details) => new ScreenMethod<TScreen, TDetails>(this, details);
        }

        /// <summary>Runs the method when its CanInvoke handler returns no exception.</summary>
        public MethodInvocation<TScreen, TDetails> CreateInvocation(params object[] args)
        {
            var arguments = new ReadOnlyCollection<object>(args);
            return new MethodInvocation<TScreen, TDetails>(() =>
            {
                Exception refusal = entry.CanInvoke(details, arguments, new InvalidOperationException("The method " + entry.Name + " cannot be run now."));
                if (refusal != null)
                    throw refusal;
                entry.InvokeMethod(details, arguments);
            });
        }
    }
}
