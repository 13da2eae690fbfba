// Stand-in of Android's Context (Mono.Android): one app in this process, its state kept by
// Android.App.AppProcess; system services, resources, preferences, receivers and services.
using System;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
        public const string AppOpsService = "appops";
        public const string BluetoothService = "bluetooth";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string UsbService = "usb";

        public Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => AppProcess.Application;
        public virtual Resources Resources => AppProcess.Resources;
        public virtual AssetManager Assets => AppProcess.Assets;
        public virtual ContentResolver ContentResolver => AppProcess.ContentResolver;
        public virtual string PackageName => AppProcess.PackageName;
        public virtual Android.Content.PM.PackageManager PackageManager => AppProcess.PackageManager;

        public virtual Java.Lang.Object GetSystemService(string name) => AppProcess.GetSystemService(this, name);

        /// <summary>
        /// The mode argument is ignored here, whereas Android throws a SecurityException for
        /// world-readable or world-writable modes from API 24 on.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) =>
            SharedPreferences.Open(AppProcess.DataDir, name);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => AppProcess.RegisterReceiver(this, receiver, filter);
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => AppProcess.UnregisterReceiver(receiver);
        public virtual void SendBroadcast(Intent intent) => AppProcess.SendBroadcast(intent);

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => AppProcess.BindService(this, service, conn, flags);
        public virtual void UnbindService(IServiceConnection conn) => AppProcess.UnbindService(conn);
        public virtual bool StopService(Intent name) => AppProcess.StopService(name);
    }
}
