// Stand-in of Android's PreferenceManager (Mono.Android): the default preferences are those named
// PACKAGE_preferences, as on Android.
using Android.Content;

namespace Android.Preferences
{
    public static partial class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
    }
}
