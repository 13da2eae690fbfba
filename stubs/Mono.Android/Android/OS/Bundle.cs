// Stand-in of Android's Bundle (Mono.Android): holds the strings put in it, as a fragment's
// arguments; no state is saved, so none is ever given to OnCreate.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public Bundle() { }
        protected Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void PutString(string key, string value) => strings[key] = value;
        public string GetString(string key) => strings.TryGetValue(key, out var value) ? value : null;
    }
}
