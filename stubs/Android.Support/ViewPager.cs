// Stand-in of the support library's ViewPager and PagerAdapter (Android.Support.V4.View)
// and FragmentPagerAdapter (Android.Support.V13.App): the pager adds its pages' fragments to the
// activity's FragmentManager with the pager as their views' container, the current page and
// OffscreenPageLimit pages on each side of it, and keeps them.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/ViewPager")]
    public partial class ViewPager : ViewGroup
    {
        readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();
        PagerAdapter adapter;
        int currentItem;

        public ViewPager(Context context) : base(context) { }
        /// <summary>
        /// This stub ignores attrs and passes only the context to ViewGroup, unlike the support
        /// library's ViewPager, which passes attrs on.
        /// </summary>
        public ViewPager(Context context, IAttributeSet attrs) : base(context) { }
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int OffscreenPageLimit { get; set; } = 1;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                pages.Clear();
                currentItem = 0;
                // Pages are made at the pager's first layout, after the activity's OnCreate.
                Post(Populate);
            }
        }

        public int CurrentItem
        {
            get => currentItem;
            set
            {
                // This stub ignores an out-of-range item, whereas the support library clamps it to
                // the first or last page. The stub also never drops pages beyond
                // OffscreenPageLimit, which the support library does.
                if (adapter == null || value < 0 || value >= adapter.Count)
                    return;
                currentItem = value;
                Populate();
            }
        }

        /// <summary>The page shown now (its fragment), once made.</summary>
        internal Java.Lang.Object CurrentPage => pages.TryGetValue(currentItem, out var page) ? page : null;

        void Populate()
        {
            if (adapter == null)
                return;
            int first = Math.Max(0, currentItem - OffscreenPageLimit), last = Math.Min(adapter.Count - 1, currentItem + OffscreenPageLimit);
            var order = new List<int> { currentItem };
            for (int i = currentItem - 1; i >= first; i--) order.Add(i);
            for (int i = currentItem + 1; i <= last; i++) order.Add(i);
            foreach (int position in order)
                if (!pages.ContainsKey(position))
                    pages[position] = adapter.InstantiateItem(this, position);
        }
    }

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public PagerAdapter() { }
        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }
        public abstract Java.Lang.Object InstantiateItem(ViewGroup container, int position);
    }
}

namespace Android.Support.V13.App
{
    public abstract partial class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager fragmentManager;

        public FragmentPagerAdapter(FragmentManager fm) { fragmentManager = fm; }
        protected FragmentPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            fragmentManager.Add(fragment, container);
            return fragment;
        }
    }
}
