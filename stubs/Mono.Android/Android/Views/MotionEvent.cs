// Stand-in of Android's MotionEvent, MotionEventActions and GestureDetector (Mono.Android): no
// touch reaches a view in the stand-in.
using System;
using Android.Runtime;

namespace Android.Views
{
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    public partial class MotionEvent : Java.Lang.Object
    {
        public MotionEvent() { }
        protected MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Nothing sets this, so it is always Down (0); Android reports the event's action.
        /// </summary>
        public MotionEventActions Action { get; }
    }

    public partial class GestureDetector : Java.Lang.Object
    {
        protected GestureDetector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class SimpleOnGestureListener : Java.Lang.Object
        {
            public SimpleOnGestureListener() { }
            protected SimpleOnGestureListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public virtual bool OnDoubleTap(MotionEvent e) => false;
        }
    }
}
