// Stand-in of Android's layouts and simple widgets (Mono.Android): FrameLayout,
// RelativeLayout, ScrollView, ImageView, ProgressBar, SeekBar, TabHost and TabWidget.
using System;
using System.Collections.Generic;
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

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SetImageBitmap(Bitmap bm) { }
        public void SetImageResource(int resId) { }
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

        internal override void ApplyAttributes(XmlAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            if (attrs["max"] != null) Max = int.Parse(attrs["max"]);
            if (attrs["progress"] != null) Progress = int.Parse(attrs["progress"]);
        }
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
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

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

        public partial class StartTrackingTouchEventArgs : EventArgs
        {
            public StartTrackingTouchEventArgs(SeekBar seekBar) { SeekBar = seekBar; }
            public SeekBar SeekBar { get; }
        }

        public partial class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar) { SeekBar = seekBar; }
            public SeekBar SeekBar { get; }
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
        readonly List<TabSpec> tabs = new List<TabSpec>();

        public TabHost(Context context) : base(context) { }
        public TabHost(Context context, IAttributeSet attrs) : base(context) { }
        protected TabHost(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TabWidget TabWidget { get; private set; }
        public FrameLayout TabContentView { get; private set; }
        public int CurrentTab { get; set; }

        public void Setup()
        {
            TabWidget = FindViewById<TabWidget>(Android.Resource.Id.Tabs)
                ?? throw new InvalidOperationException("Your TabHost must have a TabWidget whose id attribute is 'android.R.id.tabs'");
            TabContentView = FindViewById<FrameLayout>(Android.Resource.Id.Tabcontent)
                ?? throw new InvalidOperationException("Your TabHost must have a FrameLayout whose id attribute is 'android.R.id.tabcontent'");
        }

        public TabSpec NewTabSpec(string tag) => new TabSpec(tag);

        public void AddTab(TabSpec tabSpec)
        {
            TabWidget.AddView(new TextView(Context) { Text = tabSpec.Indicator });
            tabs.Add(tabSpec);
        }

        public partial class TabSpec : Java.Lang.Object
        {
            internal TabSpec(string tag) { Tag = tag; }
            protected TabSpec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public string Tag { get; }
            internal string Indicator;
            internal int ContentId;

            public TabSpec SetIndicator(string label) { Indicator = label; return this; }
            public TabSpec SetContent(int viewId) { ContentId = viewId; return this; }
        }
    }
}
