// Stand-in of Android's Service and AppOpsManager (Mono.Android). A service runs in this process:
// BindService creates it and hands its binder to the connection on the UI thread. The app-ops
// stand-in allows mock locations unless the setting MOCK_LOCATION_ALLOWED is 0.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public abstract partial class Service : ContextWrapper
    {
        public Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }
        public abstract IBinder OnBind(Intent intent);
        public virtual void OnDestroy() { }
    }

    public partial class AppOpsManager : Java.Lang.Object
    {
        public AppOpsManager() { }
        protected AppOpsManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AppOpsManagerMode CheckOp(string op, int uid, string packageName) =>
            op == "android:mock_location" && Environment.GetEnvironmentVariable("MOCK_LOCATION_ALLOWED") == "0"
                ? AppOpsManagerMode.Errored : AppOpsManagerMode.Allowed;
    }

    public enum AppOpsManagerMode { Allowed = 0, Ignored = 1, Errored = 2, Default = 3 }
}
