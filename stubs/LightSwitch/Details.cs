// Stand-in for the Microsoft.LightSwitch runtime: the details framework. A generated DetailsClass declares static
// entries (properties, commands, methods); each entry reaches its per-instance data through the generated stub.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    public abstract class DetailsSetEntry<TOwner, TDetails> where TDetails : class
    {
        internal static readonly List<DetailsSetEntry<TOwner, TDetails>> All = new List<DetailsSetEntry<TOwner, TDetails>>();

        protected DetailsSetEntry(string name)
        {
            Name = name;
            lock (All)
                All.Add(this);
        }

        public string Name { get; private set; }

        internal abstract object GetItem(TDetails details);

        /// <summary>Runs the static initializers of a generated DetailsClass and its nested classes, which create the entries.</summary>
        private static bool declared;

        internal static void Declare()
        {
            if (declared)
                return;
            RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            foreach (Type nested in typeof(TDetails).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                if (!nested.IsGenericTypeDefinition && !nested.IsInterface)
                    RuntimeHelpers.RunClassConstructor(nested.TypeHandle);
            declared = true;
        }
    }

    public class DetailsData<TItem> where TItem : class
    {
        internal TItem Item;
    }

    /// <summary>An entry whose item is made on first use and kept in the data field the stub hands out.</summary>
    public abstract class DetailsEntry<TOwner, TDetails, TData, TItem> : DetailsSetEntry<TOwner, TDetails>
        where TDetails : class where TData : DetailsData<TItem>, new() where TItem : class
    {
        private readonly DetailsStub<TDetails, TData> stub;

        protected DetailsEntry(string name, DetailsStub<TDetails, TData> stub)
            : base(name)
        {
            this.stub = stub;
        }

        internal override object GetItem(TDetails details) => Item(details);

        internal TItem Item(TDetails details)
        {
            TItem item = null;
            stub((TDetails d, ref TData data, object state) =>
            {
                if (data == null)
                    data = new TData { Item = Create(d) };
                item = data.Item;
            }, details, null);
            return item;
        }

        internal abstract TItem Create(TDetails details);
    }

    public class DetailsSet<TOwner, TDetails> where TDetails : class
    {
        internal TDetails Details;

        protected object GetItem(DetailsSetEntry<TOwner, TDetails> entry) => entry.GetItem(Details);

        internal static TSet Create<TSet>(ref TSet set, TDetails details) where TSet : DetailsSet<TOwner, TDetails>, new()
        {
            return set ?? (set = new TSet { Details = details });
        }
    }

    public class MethodInvocation<TOwner, TDetails> : IExecutable
    {
        private readonly Action run;

        internal MethodInvocation(Action run)
        {
            this.run = run;
        }

        public void Execute()
        {
            run();
        }
    }

    public sealed class MethodInvocation<TOwner, TDetails, TResult> : MethodInvocation<TOwner, TDetails>
    {
        private readonly Func<TResult> run;

        internal MethodInvocation(Func<TResult> run)
            : base(() => run())
        {
            this.run = run;
        }

        public new TResult Execute()
        {
            return run();
        }
    }
}
