// Stand-in of Android's LocationManager and Location (Mono.Android): a test provider prints each
// location it is given, and keeps them.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.Locations
{
    public enum Power { NoRequirement = 0, Low = 1, Medium = 2, High = 3 }

    public enum Accuracy { NoRequirement = 0, Fine = 1, Coarse = 2, Low = 1, Medium = 2, High = 3 }

    public partial class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        readonly HashSet<string> testProviders = new HashSet<string>();

        public LocationManager() { }
        protected LocationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The locations given to test providers, in order.</summary>
        internal readonly List<Location> TestLocations = new List<Location>();

        /// <summary>
        /// Only the name is kept; every capability, power and accuracy argument is ignored, whereas
        /// Android records them as the provider's properties.
        /// </summary>
        public void AddTestProvider(string name, bool requiresNetwork, bool requiresSatellite, bool requiresCell, bool hasMonetaryCost,
            bool supportsAltitude, bool supportsSpeed, bool supportsBearing, [GeneratedEnum] Power powerRequirement, [GeneratedEnum] Accuracy accuracy)
        {
            lock (testProviders) testProviders.Add(name);
        }

        public void RemoveTestProvider(string provider)
        {
            lock (testProviders)
                if (!testProviders.Remove(provider))
                    throw new Java.Lang.IllegalArgumentException("Provider \"" + provider + "\" unknown");
        }

        /// <summary>
        /// The enabled flag is ignored; only the provider's existence is checked.
        /// </summary>
        public void SetTestProviderEnabled(string provider, bool enabled) => Check(provider);

        public void SetTestProviderLocation(string provider, Location loc)
        {
            Check(provider);
            lock (TestLocations) TestLocations.Add(loc);
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                "Location {0}: lat {1} lon {2} alt {3} speed {4} m/s bearing {5} accuracy {6} time {7}",
                provider, loc.Latitude, loc.Longitude, loc.Altitude, loc.Speed, loc.Bearing, loc.Accuracy, loc.Time));
        }

        void Check(string provider)
        {
            lock (testProviders)
                if (!testProviders.Contains(provider))
                    throw new Java.Lang.IllegalArgumentException("Provider \"" + provider + "\" unknown");
        }
    }

    public partial class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public float Speed { get; set; }
        public float Bearing { get; set; }
        public float Accuracy { get; set; }
        public long Time { get; set; }
        public long ElapsedRealtimeNanos { get; set; }
    }
}
