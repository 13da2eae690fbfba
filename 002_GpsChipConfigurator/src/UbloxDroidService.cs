using System;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using ModuleOsmMap;

namespace GpsChipConfigurator.MocLocService
{
    /// <summary>
    /// Hands the receiver's fixes to Android as the locations of the GPS test provider. FragmentMain
    /// binds it and calls SendMocLocationData through the binder.
    /// </summary>
    [Service]
    public class UbloxDroidService : Service
    {
        const double KnotsToMetersPerSecond = 0.514444;
        LocationManager locationManager;

        public override void OnCreate()
        {
            base.OnCreate();
            locationManager = (LocationManager)GetSystemService(LocationService);
            locationManager.AddTestProvider(LocationManager.GpsProvider, false, false, false, false, true, true, true, Power.Low, Accuracy.Fine);
            locationManager.SetTestProviderEnabled(LocationManager.GpsProvider, true);
        }

        public override IBinder OnBind(Intent intent)
        {
            return new UbloxDroidServiceBinder(this);
        }

        public override void OnDestroy()
        {
            locationManager.RemoveTestProvider(LocationManager.GpsProvider);
            base.OnDestroy();
        }

        /// <summary>
        /// Speed comes in knots and goes out in m/s; the fix time (UTC) becomes milliseconds since
        /// 1970; Accuracy is the HDOP of the last GGA.
        /// </summary>
        public void SendMocLocationData(OsmPoint point)
        {
            var location = new Location(LocationManager.GpsProvider)
            {
                Latitude = point.lat,
                Longitude = point.lon,
                Altitude = point.Altitude,
                Speed = (float)(point.Speed * KnotsToMetersPerSecond),
                Bearing = (float)point.Course,
                Accuracy = (float)point.Accuracy,
                Time = new DateTimeOffset(DateTime.SpecifyKind(point.Time, DateTimeKind.Utc)).ToUnixTimeMilliseconds(),
                ElapsedRealtimeNanos = SystemClock.ElapsedRealtimeNanos()
            };
            locationManager.SetTestProviderLocation(LocationManager.GpsProvider, location);
        }
    }
}
