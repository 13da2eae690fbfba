// Stand-in of Android's AdapterView, ListView and Spinner (Mono.Android): the adapter's items are
// built with GetView when shown or tapped; a spinner keeps its selection.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        public AdapterView(Context context) : base(context) { }
        public AdapterView(Context context, IAttributeSet attrs) : base(context) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal abstract IAdapter RawAdapter { get; }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public int Count => RawAdapter?.Count ?? 0;
        /// <summary>
        /// Calls the adapter whatever the position; Android returns null when there is no adapter
        /// or the position is negative.
        /// </summary>
        public Java.Lang.Object GetItemAtPosition(int position) => RawAdapter.GetItem(position);

        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null;
        }

        public partial class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public partial class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context) { }
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IListAdapter Adapter { get; set; }
        internal override IAdapter RawAdapter => Adapter;
    }

    public partial class Spinner : AdapterView
    {
        int selected = InvalidPosition;
        ISpinnerAdapter adapter;

        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context) { }
        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ISpinnerAdapter Adapter
        {
            get => adapter;
            set { adapter = value; selected = InvalidPosition; }
        }
        internal override IAdapter RawAdapter => Adapter;

        public int SelectedItemPosition => Count == 0 ? InvalidPosition : Math.Clamp(selected, 0, Count - 1);
        public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 ? null : Adapter.GetItem(SelectedItemPosition);

        /// <summary>
        /// Only stores the position, raising no item-selected event as Android does.
        /// </summary>
        public void SetSelection(int position) => selected = position;
    }
}
