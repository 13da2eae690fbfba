// Stand-in of Android's Bitmap (Mono.Android); see README.md.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Bitmap : Java.Lang.Object
    {
        public Bitmap() { }
        protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
