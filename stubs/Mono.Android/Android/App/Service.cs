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
        public virtual bool OnUnbind(Intent intent) => false;
        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual void OnDestroy() { }
        public void StopSelf() => AppProcess.StopService(new Intent(this, GetType()));
    }

    public enum StartCommandResult { NotSticky = 2, Sticky = 1, RedeliverIntent = 3 }

    [Flags]
    public enum StartCommandFlags { None = 0, Redelivery = 1, Retry = 2 }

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
