// Stand-in of Android's Handler (Mono.Android): posts actions to the UI thread's Looper.
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Handler : Java.Lang.Object
    {
        readonly Looper looper = Looper.MainLooper;

        public Handler() { }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.PostDelayed(action, delayMillis);
            return true;
        }
    }
}
