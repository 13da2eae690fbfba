// Stand-in of Android's layouts and simple widgets (Mono.Android): FrameLayout, ScrollView,
// ProgressBar, SeekBar, TabHost and TabWidget.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Nothing scrolls here and true is returned; Android scrolls to the top or bottom edge in
        /// the given direction.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public partial class ProgressBar : View
    {
        int min, max = 100, progress;

        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual int Min
        {
            get => min;
            // A Min above Max raises Max here; Android's setMin lowers the new minimum to Max
            // instead.
            set { min = value; if (max < min) max = min; Progress = progress; }
        }

        public virtual int Max
        {
            get => max;
            set { max = Math.Max(value, min); Progress = progress; }
        }

        public virtual int Progress
        {
            get => progress;
            set
            {
                int p = Math.Clamp(value, min, max);
                if (p == progress)
                    return;
                progress = p;
                OnProgressRefresh(p, false);
            }
        }

        internal virtual void OnProgressRefresh(int p, bool fromUser) { }
    }

    public partial class AbsSeekBar : ProgressBar
    {
        public AbsSeekBar(Context context) : base(context) { }
        public AbsSeekBar(Context context, IAttributeSet attrs) : base(context) { }
        public AbsSeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class SeekBar : AbsSeekBar
    {
        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        internal override void OnProgressRefresh(int p, bool fromUser) =>
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, p, fromUser));

        public partial class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }

    }

    public partial class TabWidget : LinearLayout
    {
        public TabWidget(Context context) : base(context) { }
        public TabWidget(Context context, IAttributeSet attrs) : base(context) { }
        protected TabWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class TabHost : FrameLayout
    {
        public TabHost(Context context) : base(context) { }
        public TabHost(Context context, IAttributeSet attrs) : base(context) { }
        protected TabHost(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        TabWidget tabWidget;

        public void Setup()
        {
            tabWidget = FindViewById<TabWidget>(Android.Resource.Id.Tabs)
                ?? throw new InvalidOperationException("Your TabHost must have a TabWidget whose id attribute is 'android.R.id.tabs'");
            if (FindViewById<FrameLayout>(Android.Resource.Id.Tabcontent) == null)
                throw new InvalidOperationException("Your TabHost must have a FrameLayout whose id attribute is 'android.R.id.tabcontent'");
        }

        public TabSpec NewTabSpec(string tag) => new TabSpec(tag);

        /// <summary>
        /// The spec is not checked: Android throws IllegalArgumentException when no indicator or no
        /// content was set, while here a null Indicator gives a tab with empty text.
        /// </summary>
        public void AddTab(TabSpec tabSpec)
        {
            tabWidget.AddView(new TextView(Context) { Text = tabSpec.Indicator });
        }

        public partial class TabSpec : Java.Lang.Object
        {
            internal TabSpec(string tag) { Tag = tag; }
            protected TabSpec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public string Tag { get; }
            internal string Indicator;

            public TabSpec SetIndicator(string label) { Indicator = label; return this; }
            /// <summary>
            /// The view id is ignored: no tab content is shown or hidden here as tabs change, as
            /// Android does.
            /// </summary>
            public TabSpec SetContent(int viewId) => this;
        }
    }
}
