// Stand-in of Android's MotionEvent, MotionEventActions and GestureDetector (Mono.Android).
using System;
using Android.Content;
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

        public MotionEventActions Action { get; private set; }
        public float RawX => X;
        public float RawY => Y;
        public float X { get; private set; }
        public float Y { get; private set; }
        public float GetX() => X;
        public float GetY() => Y;

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new MotionEvent { Action = action, X = x, Y = y };
    }

    public partial class GestureDetector : Java.Lang.Object
    {
        public GestureDetector(Context context, IOnGestureListener listener) { }
        protected GestureDetector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool OnTouchEvent(MotionEvent e) => false;

        public interface IOnGestureListener : IJavaObject
        {
        }

        public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public SimpleOnGestureListener() { }
            protected SimpleOnGestureListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public virtual bool OnDoubleTap(MotionEvent e) => false;
            public virtual bool OnSingleTapUp(MotionEvent e) => false;
            public virtual bool OnDown(MotionEvent e) => false;
        }
    }
}
