// Stand-in of Android's Handler (Mono.Android): posts actions to the UI thread's Looper.
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler() : this(Looper.MainLooper) { }
        public Handler(Looper looper) { this.looper = looper; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Looper Looper => looper;

        public bool Post(Action action)
        {
            looper.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.PostDelayed(action, delayMillis);
            return true;
        }
    }
}
