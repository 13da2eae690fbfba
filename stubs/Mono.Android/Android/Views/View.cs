// Stand-in of Android's View (Mono.Android): it keeps its state and raises its events; Post and
// PostDelayed run on the UI thread. Nothing is drawn and nothing touches it.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public interface IViewParent : IJavaObject
    {
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum FocusSearchDirection
    {
        Up = 33,
        Down = 130,
        Left = 17,
        Right = 66,
    }

    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        /// <summary>
        /// The attrs and defStyleAttr are ignored in this stub; Android reads the view's XML
        /// attributes from them.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int Id { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public ViewStates Visibility { get; set; }
        public IViewParent Parent { get; internal set; }
        public bool Focusable { get; set; }
        public bool Clickable { get; set; }
        public Resources Resources => Context.Resources;
        public virtual Color DrawingCacheBackgroundColor { get; set; }
        internal Color BackgroundColor { get; private set; }

        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;

        public virtual void SetBackgroundColor(Color color) => BackgroundColor = color;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>
        /// Id 0, the default here, counts as no id and gives null; Android's no-id value is
        /// View.NO_ID (-1), which is also its default Id.
        /// </summary>
        public View FindViewById(int id) => id == 0 ? null : FindViewTraversal(id);
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public bool Post(Action action)
        {
            Looper.MainLooper?.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.MainLooper?.PostDelayed(action, delayMillis);
            return true;
        }

        /// <summary>
        /// Does nothing in this stub; Android schedules a redraw of the view.
        /// </summary>
        public void PostInvalidate() { }

        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension(Width, Height);
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        /// <summary>Takes the android: attributes of its layout element (LayoutInflater calls this).</summary>
        internal virtual void ApplyAttributes(XmlAttributeSet attrs)
        {
            Id = Android.Content.Res.ResourceTable.Resolve(attrs["id"]);
            if (attrs["enabled"] != null)
                Enabled = bool.Parse(attrs["enabled"]);
            if (attrs["visibility"] != null)
                Visibility = Enum.Parse<ViewStates>(attrs["visibility"], true);
        }

        /// <summary>The view's state as the host's `show` prints it after its id and type.</summary>
        internal virtual string Describe() => "";

        public partial class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
    }
}
