// Stand-in of Android's Activity (Mono.Android); see README.md.
using System;
using Android.Runtime;

namespace Android.App
{
    public partial class Activity : Android.Content.ContextWrapper
    {
        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
