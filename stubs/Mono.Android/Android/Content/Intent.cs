// Stand-in of Android's Intent, IntentFilter, ComponentName and ClipData (Mono.Android).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { Component = type; }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }

        /// <summary>The class of the activity or service the intent names.</summary>
        internal Type Component { get; }

        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
        /// <summary>A parcelable extra (Android's takes IParcelable; the stand-in's devices are plain Java objects).</summary>
        public Intent PutExtra(string name, Java.Lang.Object value) { extras[name] = value; return this; }

        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter() { }
        public IntentFilter(string action) { actions.Add(action); }
        protected IntentFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HasAction(string action) => actions.Contains(action);
    }

    public partial class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// ClassName is the .NET full name of the type here, whereas on Android it is the name of
        /// the type's Java class, which usually differs from it.
        /// </summary>
        public ComponentName(Context context, Type type) { ClassName = type.FullName; }
        protected ComponentName(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string ClassName { get; }
    }

    public partial class ClipData : Java.Lang.Object
    {
        protected ClipData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
