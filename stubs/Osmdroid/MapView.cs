// Stand-in of the osmdroid binding (Osmdroid.Views): MapView, its controller and projection. The view
// keeps its centre and zoom in the Web Mercator tile system of osmdroid (256-pixel tiles); it paints no
// pixels, but the host's `show` reads what a screen would draw: the centre tile and the overlays.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Osmdroid.Api;
using Osmdroid.Events;
using Osmdroid.TileProvider;
using Osmdroid.TileProvider.TileSource;
using Osmdroid.Util;
using Osmdroid.Views.Overlay;

namespace Osmdroid.Views
{
    [Register("org/osmdroid/views/MapView", DoNotGenerateAcw = true)]
    public class MapView : Android.Views.ViewGroup
    {
        int minZoomLevel;
        MapTileProviderBase tileProvider;

        public MapView(Context context) : base(context)
        {
            Controller = new MapController(this);
            OverlayManager = new DefaultOverlayManager(null);
            TileProvider = new MapTileProviderBasic(context, TileSourceFactory.Mapnik);
        }

        /// <summary>A map from a layout; nothing lays views out here, so it takes a phone screen's size.</summary>
        public MapView(Context context, IAttributeSet attrs) : this(context)
        {
            Width = 1080;
            Height = 1200;
        }

        public event EventHandler<ZoomEventArgs> Zoom;

        public IMapController Controller { get; }
        public DefaultOverlayManager OverlayManager { get; }
        public IList<Overlay.Overlay> Overlays => OverlayManager;
        public int ZoomLevel { get; private set; }
        /// <summary>As in osmdroid, the tile source's highest zoom.</summary>
        int MaxZoomLevel => tileProvider.TileSource.MaximumZoomLevel;
        public IGeoPoint MapCenter { get; private set; } = new GeoPoint(0, 0);
        public Projection Projection => new Projection(this);

        /// <summary>Setting a provider gives the view a new tiles overlay over it, as osmdroid does.</summary>
        public MapTileProviderBase TileProvider
        {
            get => tileProvider;
            set
            {
                tileProvider = value;
                OverlayManager.TilesOverlay = new TilesOverlay(value, Context);
            }
        }

        /// <summary>The visible area.</summary>
        public Util.BoundingBox BoundingBox
        {
            get
            {
                double size = TileSystem.MapSize(ZoomLevel);
                double x = X(MapCenter.Longitude), y = Y(MapCenter.Latitude);
                double w = Width / 2.0 / size, h = Height / 2.0 / size;
                return new Util.BoundingBox(Latitude(y - h), (x + w) * 360 - 180, Latitude(y + h), (x - w) * 360 - 180);
            }
        }

        public void SetMultiTouchControls(bool on) { }

        public void SetScrollableAreaLimitDouble(Util.BoundingBox boundingBox) { }

        public void SetMinZoomLevel(int zoomLevel) => minZoomLevel = zoomLevel;

        /// <summary>
        /// Centres the box and takes the highest zoom at which it fits the view. A box with no
        /// extent sets no zoom: it is only centred.
        /// </summary>
        public void ZoomToBoundingBox(Util.BoundingBox boundingBox, bool animated)
        {
            double dx = X(boundingBox.LonEast) - X(boundingBox.LonWest);
            double dy = Y(boundingBox.LatSouth) - Y(boundingBox.LatNorth);
            if (dx > 0 || dy > 0)
            {
                double fit = Math.Min(Math.Log2(Width / (TileSystem.TileSize * dx)), Math.Log2(Height / (TileSystem.TileSize * dy)));
                SetZoom((int)Math.Clamp(Math.Floor(fit), minZoomLevel, MaxZoomLevel));
            }
            MapCenter = new GeoPoint((boundingBox.LatNorth + boundingBox.LatSouth) / 2, (boundingBox.LonEast + boundingBox.LonWest) / 2);
        }

        /// <summary>
        /// The centre and zoom; the tile source and the centre tile as the tile provider gives it now;
        /// each marker drawn (its icon, position and turn) and each track (points, colour).
        /// </summary>
        internal override string Describe()
        {
            var sb = new StringBuilder("centre " + Format(MapCenter.Latitude) + ", " + Format(MapCenter.Longitude) + " zoom " + ZoomLevel);
            int n = 1 << ZoomLevel;
            int tileX = Math.Clamp((int)(X(MapCenter.Longitude) * n), 0, n - 1), tileY = Math.Clamp((int)(Y(MapCenter.Latitude) * n), 0, n - 1);
            var tile = TileProvider.GetMapTile(new MapTile(ZoomLevel, tileX, tileY)) as Android.Graphics.Drawables.BitmapDrawable;
            sb.Append("\n    tiles: source ").Append(TileProvider.TileSource.Name()).Append(" (").Append(TileProvider.GetType().Name).Append("), centre tile ")
                .Append(ZoomLevel + "/" + tileX + "/" + tileY + " ")
                .Append(tile == null ? "not loaded" : tile.Bitmap.Width + "x" + tile.Bitmap.Height + " #" + tile.Bitmap.GetPixel(tile.Bitmap.Width / 2, tile.Bitmap.Height / 2).ToString("X8"));
            var canvas = new Canvas();
            var overlays = new List<string>();
            double size = TileSystem.MapSize(ZoomLevel);
            foreach (var overlay in Overlays)
            {
                int drawn = canvas.Drawn.Count;
                overlay.Draw(canvas, this, false);
                for (int i = drawn; i < canvas.Drawn.Count; i++)
                {
                    var (bitmap, x, y, degrees) = canvas.Drawn[i];
                    double latitude = Latitude(Y(MapCenter.Latitude) + (y - Height / 2.0) / size), longitude = (X(MapCenter.Longitude) + (x - Width / 2.0) / size) * 360 - 180;
                    overlays.Add("marker " + bitmap.Name + " at " + Format(latitude) + ", " + Format(longitude) + " turned " + Math.Round(degrees) + "°");
                }
                if (overlay is Polyline track)
                    overlays.Add("track " + track.Points.Count + " points #" + track.Color.ToString("X8"));
            }
            if (overlays.Count > 0)
                sb.Append("\n    overlays: ").Append(string.Join("; ", overlays));
            return sb.ToString();
        }

        static string Format(double degrees) => degrees.ToString("0.00000", CultureInfo.InvariantCulture);

        internal int SetZoom(int zoomLevel)
        {
            zoomLevel = Math.Clamp(zoomLevel, minZoomLevel, MaxZoomLevel);
            if (zoomLevel != ZoomLevel)
            {
                ZoomLevel = zoomLevel;
                Zoom?.Invoke(this, new ZoomEventArgs(zoomLevel));
            }
            return ZoomLevel;
        }

        /// <summary>Web Mercator x and y of a longitude and latitude, each in [0, 1].</summary>
        internal static double X(double longitude) => (longitude + 180) / 360;

        internal static double Y(double latitude)
        {
            double sin = Math.Sin(Math.Clamp(latitude, TileSystem.MinLatitude, TileSystem.MaxLatitude) * Math.PI / 180);
            return 0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI);
        }

        static double Latitude(double y) => 90 - 360 * Math.Atan(Math.Exp((y - 0.5) * 2 * Math.PI)) / Math.PI;
    }

    public class MapController : Java.Lang.Object, IMapController
    {
        readonly MapView mapView;

        public MapController(MapView mapView) { this.mapView = mapView; }

        public int SetZoom(int zoomLevel) => mapView.SetZoom(zoomLevel);
    }

    public class Projection : Java.Lang.Object
    {
        readonly MapView mapView;

        internal Projection(MapView mapView) { this.mapView = mapView; }

        /// <summary>The point's pixel on the view.</summary>
        public Point ToPixels(IGeoPoint geoPoint, Point reuse)
        {
            var p = reuse ?? new Point();
            double size = TileSystem.MapSize(mapView.ZoomLevel);
            p.X = (int)Math.Round((MapView.X(geoPoint.Longitude) - MapView.X(mapView.MapCenter.Longitude)) * size + mapView.Width / 2.0);
            p.Y = (int)Math.Round((MapView.Y(geoPoint.Latitude) - MapView.Y(mapView.MapCenter.Latitude)) * size + mapView.Height / 2.0);
            return p;
        }
    }
}
