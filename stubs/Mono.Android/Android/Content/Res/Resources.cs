// Stand-in of Android's Resources, AssetManager and ColorStateList (Mono.Android): resources come
// from the app's Resources/ folder, assets from the Assets/ folders of the app and its libraries,
// both copied beside the program.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        public Resources() { }
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string[] GetStringArray(int id) => ResourceTable.GetStringArray(Name(id, "array"));

        public Stream OpenRawResource(int id) => File.OpenRead(ResourceTable.FindFile(id));

        /// <summary>
        /// Unlike on Android, a fully qualified name such as package:type/name is not parsed here,
        /// and any package other than android is looked up as the app's own.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) =>
            ResourceTable.GetIdentifier(name, defPackage == "android" ? "android:" + defType : defType);

        public string GetResourceEntryName(int resid) =>
            ResourceTable.NameOf(resid).Name ?? throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));

        static string Name(int id, string type)
        {
            var n = ResourceTable.NameOf(id);
            if (n.Type != type)
                throw new NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a " + type);
            return n.Name;
        }
    }

    public partial class AssetManager : Java.Lang.Object
    {
        public AssetManager() { }
        protected AssetManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Stream Open(string fileName)
        {
            return File.OpenRead(Path.Combine(ResourceTable.AssetsDir, fileName));
        }
    }

    public partial class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int defaultColor) { DefaultColor = defaultColor; }
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int DefaultColor { get; }
    }
}

