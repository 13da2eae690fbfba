// Stand-in of Android's PackageManager and PackageInfo (Mono.Android): the app's package, read
// from its AndroidManifest.xml copied beside the program.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    public partial class PackageManager : Java.Lang.Object
    {
        public PackageManager() { }
        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            new PackageInfo { VersionName = Android.App.AppProcess.VersionName };
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public PackageInfo() { }
        protected PackageInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string VersionName { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        None = 0,
        MetaData = 128,
    }
}
