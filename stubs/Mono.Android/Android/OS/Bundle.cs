// Stand-in of Android's Bundle (Mono.Android): nothing is saved, so none is ever given.
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        public Bundle() { }
        protected Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
