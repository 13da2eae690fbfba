// Stand-in of Android's adapters (Mono.Android): IAdapter, BaseAdapter, BaseAdapter<T>,
// ArrayAdapter and ArrayAdapter<T>. ArrayAdapter's views show each item's ToString() in the
// layout's TextView, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    /// <summary>A C# value passed as a Java object: its ToString() is the value's.</summary>
    internal class JavaValue : Java.Lang.Object
    {
        public JavaValue(object value) { Value = value; }
        public object Value { get; }
        public override string ToString() => Value?.ToString();
        public static Java.Lang.Object Of(object value) => value as Java.Lang.Object ?? (value == null ? null : new JavaValue(value));
    }

    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        public BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);

        /// <summary>Nothing to redraw: lists build their items' views when shown.</summary>
        public virtual void NotifyDataSetChanged() { }
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => JavaValue.Of(this[position]);
    }

    public partial class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> Items = new List<object>();
        readonly int resource;
        int dropDownResource;

        public ArrayAdapter(Context context, int resource)
        {
            Context = context;
            this.resource = dropDownResource = resource;
        }
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public override int Count { get { lock (Items) return Items.Count; } }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId)
        {
            var adapter = new ArrayAdapter(context, textViewResId);
            adapter.Items.AddRange(context.Resources.GetStringArray(textArrayResId));
            return adapter;
        }

        public void SetDropDownViewResource(int resource) => dropDownResource = resource;

        public override Java.Lang.Object GetItem(int position) { lock (Items) return JavaValue.Of(Items[position]); }
        public override long GetItemId(int position) => position;

        public void Add(object item) { lock (Items) Items.Add(item); }
        public void Remove(object item) { lock (Items) Items.Remove(item is JavaValue v ? v.Value : item); }
        public void Clear() { lock (Items) Items.Clear(); }

        public override View GetView(int position, View convertView, ViewGroup parent) => ViewFor(position, convertView, parent, resource);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => ViewFor(position, convertView, parent, dropDownResource);

        View ViewFor(int position, View convertView, ViewGroup parent, int layout)
        {
            var view = convertView ?? new LayoutInflater(Context).Inflate(layout, parent, false);
            var text = view as TextView;
            // Android throws Java's IllegalStateException with this message; this stub throws
            // InvalidOperationException.
            if (text == null)
                throw new InvalidOperationException("ArrayAdapter requires the resource ID to be a TextView");
            // A null item gives null text here, where Android calls toString() on it and throws.
            lock (Items) text.Text = Items[position]?.ToString();
            return view;
        }
    }

    public partial class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource) { }
        /// <summary>
        /// The array is copied into the list, so Add and Remove work later; Android backs the
        /// adapter with Arrays.asList of the array, on which they throw
        /// UnsupportedOperationException.
        /// </summary>
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource) { AddAll(objects); }
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new T GetItem(int position) { lock (Items) return (T)Items[position]; }
        public void Add(T item) => base.Add(item);
        public void AddAll(ICollection<T> collection) { lock (Items) Items.AddRange(collection.Cast<object>()); }
        public void Remove(T item) => base.Remove(item);
    }
}
