// Stand-in of Android's MotionEvent (Mono.Android); see README.md.
using System;
using Android.Runtime;

namespace Android.Views
{
    public partial class MotionEvent : Java.Lang.Object
    {
        public MotionEvent() { }
        protected MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
