// Stand-in of the osmdroid binding (Osmdroid.Util): BoundingBox, GeoPoint and TileSystem's ground resolution.
using System;
using Osmdroid.Api;

namespace Osmdroid.Util
{
    public class BoundingBox : Java.Lang.Object
    {
        public BoundingBox(double north, double east, double south, double west)
        {
            LatNorth = north; LonEast = east; LatSouth = south; LonWest = west;
        }

        public double LatNorth { get; }
        public double LonEast { get; }
        public double LatSouth { get; }
        public double LonWest { get; }
    }

    public class GeoPoint : Java.Lang.Object, IGeoPoint
    {
        public GeoPoint(double latitude, double longitude)
        {
            Latitude = latitude; Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    /// <summary>osmdroid's TileSystem: the Web Mercator tile system with 256-pixel tiles.</summary>
    public static class TileSystem
    {
        public const double EarthRadius = 6378137;
        public const double MinLatitude = -85.05112878;
        public const double MaxLatitude = 85.05112878;

        public static int TileSize => 256;

        public static long MapSize(int levelOfDetail) => (long)TileSize << levelOfDetail;

        /// <summary>Metres per pixel at the latitude and zoom level.</summary>
        public static double GroundResolution(double latitude, int levelOfDetail)
        {
            latitude = Math.Clamp(latitude, MinLatitude, MaxLatitude);
            return Math.Cos(latitude * Math.PI / 180) * 2 * Math.PI * EarthRadius / MapSize(levelOfDetail);
        }
    }
}
