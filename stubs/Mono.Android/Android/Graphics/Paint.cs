// Stand-in of Android's Paint (Mono.Android); see README.md.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
