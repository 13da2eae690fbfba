// Stand-in of Android's Context folders (Mono.Android): each under the app's data folder.
namespace Android.Content
{
    public partial class Context
    {
        public virtual Java.IO.File CacheDir => Android.App.AppProcess.Dir("cache");
        public virtual Java.IO.File FilesDir => Android.App.AppProcess.Dir("files");
    }
}
