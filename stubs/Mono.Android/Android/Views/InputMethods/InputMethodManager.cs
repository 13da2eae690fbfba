// Stand-in of Android's InputMethodManager (Mono.Android): there is no soft keyboard.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    public partial class InputMethodManager : Java.Lang.Object
    {
        public InputMethodManager() { }
        protected InputMethodManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
