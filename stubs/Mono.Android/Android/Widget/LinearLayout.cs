// Stand-in of Android's LinearLayout (Mono.Android); see README.md.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    public partial class LinearLayout : Android.Views.ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
