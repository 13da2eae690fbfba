// Stand-in of Android's Bundle (Mono.Android): a map of saved values.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }
        protected Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;
        public string GetString(string key) => values.TryGetValue(key, out var v) ? v as string : null;
        public int GetInt(string key) => values.TryGetValue(key, out var v) ? (int)v : 0;
        public bool GetBoolean(string key) => values.TryGetValue(key, out var v) && (bool)v;
        public bool ContainsKey(string key) => values.ContainsKey(key);
    }
}
