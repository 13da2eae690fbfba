// Stand-in of the resource class that Xamarin.Android generated for this library (the app's
// Resource.designer.cs assigns its string ids at start-up). NmeaParser itself uses no Android.
namespace NmeaParser.Android
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName = 2130837504;
            public static int Hello = 2130837505;
        }
    }
}
