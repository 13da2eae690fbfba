// Stand-in of Android's BroadcastReceiver, IServiceConnection, Bind and ContentResolver (Mono.Android).
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    [Flags]
    public enum Bind
    {
        None = 0,
        /// <summary>
        /// Only AutoCreate of Android's bind flags is defined here; Android also has others, such
        /// as DebugUnbind and NotForeground.
        /// </summary>
        AutoCreate = 1,
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public partial class ContentResolver : Java.Lang.Object
    {
        public ContentResolver() { }
        protected ContentResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
