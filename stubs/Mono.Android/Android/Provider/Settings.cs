// Stand-in of Android's Settings.Secure (Mono.Android): mock locations read "1" unless the setting
// MOCK_LOCATION_ALLOWED is 0.
using System;
using Android.Content;

namespace Android.Provider
{
    public static partial class Settings
    {
        public static partial class Secure
        {
            public const string MockLocation = "mock_location";

            public static string GetString(ContentResolver resolver, string name) =>
                name == MockLocation ? (Environment.GetEnvironmentVariable("MOCK_LOCATION_ALLOWED") == "0" ? "0" : "1") : null;
        }
    }
}
