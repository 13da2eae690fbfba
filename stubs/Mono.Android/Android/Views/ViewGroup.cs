// Stand-in of Android's ViewGroup (Mono.Android); see README.md.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public partial class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
