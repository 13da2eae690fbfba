using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Org.Mapsforge.Map.Android.Rendertheme;
using Osmdroid.Api;
using Osmdroid.Events;
using Osmdroid.TileProvider;
using Osmdroid.TileProvider.TileSource;
using Osmdroid.TileProvider.Util;
using Osmdroid.Util;
using Osmdroid.Views;
using Osmdroid.Views.Overlay;
using Osmdroid.Views.Overlay.MyLocation;
using Org.Mapsforge.Map.Rendertheme;

namespace ModuleOsmMap
{
    /// <summary>
    /// Keeps the map overlays for recorded tracks and the position marker, and tracks the covered
    /// area as north/south/west/east extremes.
    /// </summary>
    internal class OsmControllerImpl
    {
        private Android.App.Activity activity;

        public int PointCount { get; private set; }
        private List<GeoPointList> tracksPoints = new List<GeoPointList>();
        private List<Polyline> tracksLine = new List<Polyline>();
        /// <summary>
        /// Counts polylines, not the point lists in tracksPoints; the two lists grow independently.
        /// </summary>
        public int tracksLineyCount => tracksLine.Count;

        /// <summary>
        /// Margin in degrees added on every side of FieldBoundingBox, about 11 m of latitude.
        /// </summary>
        private const double MARGINH = 0.0001; // ! CONST
        private const double MARGINW = 0.0001; // ! CONST

        internal MapView osmMapView;
        private ItemizedIconOverlay iconOverlay;
        private MovingOverlay movingOverlayPlay = null;
        private MovingOverlay movingOverlayStop = null;
        private Bitmap posIconDrawable;
        private Bitmap posIconStopDrawable;
        private Color pathColor;
        private const int PATH_INSERT_POS = 1;

        private static Color GroundColor = new Color(244, 235, 225);
        private static Color TrackColor = new Color(218, 34, 68);

        // bounding box probably takes part in overlay drawing so we should extend its pos a little bit
        public BoundingBox FieldBoundingBox
        {
            // Sides that are still at their sentinel stay inverted (north MaxValue, south
            // MinValue) instead of getting the margin, so an empty area never turns into a small
            // real box.
            get
            {
                return new BoundingBox(nor == double.MinValue ? double.MaxValue : nor + MARGINH, // ! margin
                                       est == double.MinValue ? double.MaxValue : est + MARGINW, // ! margin
                                       sou == double.MaxValue ? double.MinValue : sou - MARGINH, // ! margin
                                       wes == double.MaxValue ? double.MinValue : wes - MARGINW);// ! margin
            }
        }
        public float FieldWidth;

        /// <summary>
        /// Overlay order matters: the tile overlay goes to index 0 and track polylines are inserted
        /// at PATH_INSERT_POS, so tracks draw above the tiles and below the markers added later.
        /// </summary>
        public OsmControllerImpl(MapView osmMapView, Activity activity, bool loadOfflineMaps, Bitmap OsmPositionMarker, Bitmap OsmPositionStopMarker, string OsmMapPath, float fieldwidth = 1f)
        {
            this.posIconDrawable = OsmPositionMarker;
            this.posIconStopDrawable = OsmPositionStopMarker;
            this.osmMapView = osmMapView;
            osmMapView.Zoom += OsmMapView_Zoom;
            this.FieldWidth = fieldwidth;
            this.activity = activity;

            this.movingOverlayPlay = new MovingOverlay(osmMapView.Context, posIconDrawable);
            movingOverlayStop = new MovingOverlay(osmMapView.Context, posIconStopDrawable);
            iconOverlay = new IconOverlay(osmMapView);
            osmMapView.Overlays.Add(iconOverlay);

            osmMapView.SetMultiTouchControls(true);

            var prefs = PreferenceManager.GetDefaultSharedPreferences(activity);
            // Offline maps are used only when this preference is on and a map path is given;
            // otherwise online Mapnik tiles are loaded.
            var useOfflineMaps = prefs.GetBoolean("notif", false);

            if (!useOfflineMaps || string.IsNullOrEmpty(OsmMapPath))
            {
                var tileProvider = new MapTileProviderBasic(osmMapView.Context, TileSourceFactory.Mapnik);

                var Overlay = new TilesOverlay(tileProvider, osmMapView.Context);
                Overlay.LoadingBackgroundColor = (int)GroundColor;
                Overlay.LoadingLineColor = (int)Color.Transparent;
                Overlay.SetUseDataConnection(true);
                osmMapView.Overlays.Insert(0, Overlay);
            }
            else
            {
                var list = new List<string>();
                if (Directory.Exists(OsmMapPath))
                {
                    var files = Directory.GetFiles(OsmMapPath, "*.map", SearchOption.TopDirectoryOnly);
                    list.AddRange(files);
                }
                else
                {
                    Console.WriteLine("Could not find map files");
                }
                // An empty or missing folder gives an empty array, and then the default tile
                // provider is kept.
                Java.IO.File[] comp_files = new Java.IO.File[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    comp_files[i] = new Java.IO.File(list[i]);
                }

                IXmlRenderTheme theme = null;
                try
                {
                    // A failure to load the theme leaves theme null, and the offline tile source
                    // is then skipped.
                    theme = new AssetsRenderTheme(osmMapView.Context, "", "renderthemes/rendertheme-v4.xml");
                }
                catch (Exception e)
                {
                    Console.WriteLine("AssetsRenderTheme OSM", e);
                }

                if (comp_files.Length > 0 && theme != null)
                {
                    try
                    {
                        // The Mapsforge source needs this one-time initialisation before
                        // CreateFromFiles.
                        MapsForgeTileSource.CreateInstance(activity.Application);

                        var tileSource = MapsForgeTileSource.CreateFromFiles(comp_files, theme, "rendertheme-v4");

                        var OSMTileProvider = new MapsForgeTileProvider(new Osmdroid.TileProvider.Util.SimpleRegisterReceiver(osmMapView.Context), tileSource, null);

                        osmMapView.TileProvider = OSMTileProvider;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
                // Applied to the view's own tiles overlay because in this branch no separate
                // TilesOverlay is inserted.
                osmMapView.OverlayManager.TilesOverlay.LoadingBackgroundColor = (int)GroundColor;
                osmMapView.OverlayManager.TilesOverlay.LoadingLineColor = (int)Color.Transparent;
            }

            SetBackgroundColor(GroundColor);
            SetPathColor(TrackColor);
        }

        /// <summary>
        /// With toall false only later polylines get the default color; existing tracks keep
        /// theirs.
        /// </summary>
        public void SetDefaultModeColors(bool toall)
        {
            SetPathColor(TrackColor, toall);

            // Posted to the UI thread because callers may run on a timer or location thread.
            osmMapView.Post(() =>
            {
                SetBackgroundColor(GroundColor);
            });
        }

        /// <summary>
        /// Restores the sentinel extremes so the next point alone defines the area.
        /// </summary>
        public void Reset()
        {
            nor = double.MinValue;
            sou = double.MaxValue;
            wes = double.MaxValue;
            est = double.MinValue;

            movingOverlayPlay?.Reset();
            movingOverlayStop?.Reset();
            RemoveOverlays();

            tracksPoints.Clear();

            SetDefaultModeColors(false);
        }

        /// <summary>
        /// Sentinels: any real coordinate replaces them through Max/Min on the first update.
        /// </summary>
        double nor = double.MinValue, sou = double.MaxValue, wes = double.MaxValue, est = double.MinValue;

        /// <summary>
        /// Appends to the newest polyline; if none exists the index is -1 and the error is only
        /// logged, though the extremes have already been widened.
        /// </summary>
        public void AddFixPoint(OsmPoint point)
        {
            try
            {
                nor = Math.Max(nor, point.lat);
                sou = Math.Min(sou, point.lat);
                wes = Math.Min(wes, point.lon);
                est = Math.Max(est, point.lon);
                var pp = new GeoPoint(point.lat, point.lon);
                tracksLine[tracksLine.Count - 1].AddPoint(pp);
            }
            catch (Exception e)
            {
                Android.Util.Log.WriteLine(Android.Util.LogPriority.Error, "AddFixPoint OSM", e.Message);
            }
        }

        /// <summary>
        /// Stores points into tracksPoints lists, which are not drawn by any polyline here.
        /// </summary>
        public void AddPoint(OsmPoint point)
        {
            nor = Math.Max(nor, point.lat);
            sou = Math.Min(sou, point.lat);
            wes = Math.Min(wes, point.lon);
            est = Math.Max(est, point.lon);
            var pp = new GeoPoint(point.lat, point.lon);

            if (tracksPoints.Count > 0)
            {
                var track = tracksPoints[tracksPoints.Count - 1];
                track.Add(pp);
                // Splits a list at 1000 points; the boundary point is added to both lists so the
                // pieces join without a gap.
                if (track.Count >= GeoPointList.MAX_POINTS) // maximum track points for single polyline object (had been tested with 2000 points)
                {
                    CreateTrack();
                    tracksPoints[tracksPoints.Count - 1].Add(pp);
                }

            }
            else
            {
                CreateTrack();
                tracksPoints[tracksPoints.Count - 1].Add(pp);
            }
        }

        public void AddMarker(OsmPoint point)
        {
        }

        /// <summary>
        /// A NaN course shows the stop icon; any other value shows the heading arrow, and only one
        /// of the two stays on the map.
        /// </summary>
        public void SetPositionMarker(OsmPoint point, bool isPlay)
        {
            if (double.IsNaN(point.Course))
            {
                if (osmMapView.Overlays.Contains(movingOverlayPlay))
                    osmMapView.Overlays.Remove(movingOverlayPlay);

                if (!osmMapView.Overlays.Contains(movingOverlayStop))
                    osmMapView.Overlays.Add(movingOverlayStop);

                movingOverlayStop.CurrentLocation = new GeoPoint(point.lat, point.lon);
            }
            else
            {
                if (osmMapView.Overlays.Contains(movingOverlayStop))
                    osmMapView.Overlays.Remove(movingOverlayStop);

                if (!osmMapView.Overlays.Contains(movingOverlayPlay))
                    osmMapView.Overlays.Add(movingOverlayPlay);

                movingOverlayPlay.CurrentLocation = new GeoPoint(point.lat, point.lon);
            }
            // The heading is taken only from active points with a course, so the arrow keeps its
            // last direction otherwise.
            if (point.Active && !double.IsNaN(point.Course))
                movingOverlayPlay.CurrentAngle = point.Course;

            // Outside recording the area follows the marker: with no tracks it collapses to this
            // single point, with tracks it grows to include it.
            if (!isPlay)
            {
                if (tracksLineyCount > 0)
                {
                    nor = Math.Max(nor, point.lat);
                    sou = Math.Min(sou, point.lat);
                    wes = Math.Min(wes, point.lon);
                    est = Math.Max(est, point.lon);
                }
                else
                {
                    nor = point.lat;
                    sou = point.lat;
                    wes = point.lon;
                    est = point.lon;
                }
            }
        }

        public void SetBackgroundColor(Color color)
        {
            osmMapView.SetBackgroundColor(color);
            osmMapView.DrawingCacheBackgroundColor = color;
        }

        public void SetPathColor(Color color, bool forAllTracks = true)
        {
            pathColor = color;
            if (!forAllTracks) return;
            foreach (var path in tracksLine)
                path.Color = (int)pathColor;
        }

        /// <summary>
        /// Each recording session gets its own polyline, inserted just above the tile overlay.
        /// </summary>
        public Polyline CreatePolyline()
        {
            var path = CreateOverlayImpl();
            tracksLine.Add(path);
            osmMapView.Overlays.Insert(PATH_INSERT_POS, path);
            return path;
        }

        public void CreateTrack()
        {
            tracksPoints.Add(new GeoPointList());
        }

        private Polyline CreateOverlayImpl()
        {
            var path = new Polyline(osmMapView.Context);
            var paint = path.Paint;
            // The stroke width follows the working width in ground units and is updated on zoom.
            paint.StrokeWidth = GetPathWidth();
            paint.Color = pathColor;
            paint.SetStyle(Paint.Style.Stroke);
            // Alpha 200 of 255 keeps overlapping passes and the map below faintly visible.
            paint.Alpha = 200;
            path.Paint.Set(paint);

            return path;
        }

        private GeoPointList GetTrack() => tracksPoints[tracksPoints.Count - 1];

        public void RemoveOverlays()
        {
            try
            {
                for (int i = 0; i < tracksLine.Count; i++)
                {
                    osmMapView.Overlays.Remove(tracksLine[i]);
                }
                tracksLine.Clear();
                iconOverlay.RemoveAllItems();
            }
            catch(Exception e)
            {
                Android.Util.Log.WriteLine(Android.Util.LogPriority.Error, "RemoveOverlays OSM", e.Message);
            }
        }

        public void OsmMapView_Zoom(object sender, ZoomEventArgs e)
        {
            var width = GetPathWidth();
            foreach (var path in tracksLine)
            {
                var paint = path.Paint;
                paint.StrokeWidth = width;
                path.Paint.Set(paint);
            }
        }

        /// <summary>
        /// Converts the working width to pixels, at least 1, scaled up 4% so adjacent passes
        /// overlap. Example: 12 with a ground resolution of 0.5 per pixel gives 24 * 1.04 = 24.96
        /// px. Returns -1 on failure.
        /// </summary>
        public float GetPathWidth()
        {
            try
            {
                var zoom = osmMapView.ZoomLevel;
                // Ground resolution at the map centre's latitude.
                var resolution = TileSystem.GroundResolution(osmMapView.MapCenter.Latitude, zoom);
                var pixfield = (float)Math.Max(FieldWidth / resolution, 1);
                return pixfield * 1.04f;
            }
            catch(Exception e)
            {
                Android.Util.Log.WriteLine(Android.Util.LogPriority.Error, "GetPathWidth OSM", e.Message);
                return -1;
            }
        }

        private void InvalidateMap()
        {
            osmMapView.ZoomToBoundingBox(FieldBoundingBox, false);
            osmMapView.SetScrollableAreaLimitDouble(FieldBoundingBox);

            osmMapView.Post(() =>
            {
                // A second fit after layout, since a fit done before the view has its size can be
                // offset.
                osmMapView.ZoomToBoundingBox(FieldBoundingBox, false); // for fixing map offset, if launches fast. too bad it may affect user, giving a little bug
                osmMapView.PostInvalidate();
                var z = osmMapView.ZoomLevel; osmMapView.Controller.SetZoom(z);
                // Lets the user zoom out only one level past the fitted view.
                osmMapView.SetMinZoomLevel(z - 1);
            });

            osmMapView.SetScrollableAreaLimitDouble(FieldBoundingBox);
        }

        public static bool IsPointValid(double lat, double lon)
        {
            // Rejects values of 500 or more and those within 0.000001 of zero on either axis, so
            // points exactly on the equator or the prime meridian are refused too.
            if (Math.Abs(lat) >= 500 || Math.Abs(lon) >= 500 || Math.Abs(lat) < 0.000_001f || Math.Abs(lon) < 0.000_001f)
                return false;
            else return true;
        }

        private bool IsOnBound(GeoPoint geoPoint)
        {
            var bb = osmMapView.BoundingBox;
            // Strict comparisons, so a point exactly on an edge counts as outside.
            bool lattest = geoPoint.Latitude < bb.LatNorth && geoPoint.Latitude > bb.LatSouth;
            bool lonttest = geoPoint.Longitude > bb.LonWest && geoPoint.Longitude < bb.LonEast;
            return lattest && lonttest;
        }
    }

    /// <summary>
    /// Draws a bitmap centered on the location and rotated by CurrentAngle.
    /// </summary>
    internal class MovingOverlay : SimpleLocationOverlay
    {
        private double curang;
        public double CurrentAngle
        {
            get => curang;
            set
            {
                curang = value;
            }
        }
        private GeoPoint prevLoc = new GeoPoint(0, 0);

        public GeoPoint CurrentLocation
        {
            get => curLoc;
            set
            {
                curLoc = value;
            }
        }
        private GeoPoint curLoc = new GeoPoint(0, 0);
        private Bitmap icon;
        private Paint paint = new Paint(PaintFlags.AntiAlias);
        private Android.Graphics.Point drawPoint = new Android.Graphics.Point();
        public MovingOverlay(Android.Content.Context context, Bitmap icon) : base(context)
        {
            this.icon = icon;
        }

        /// <summary>
        /// Clears the smoothing history back to a single zero heading.
        /// </summary>
        public void Reset()
        {
            rots.Clear();
            rots.Add(0);
        }

        /// <summary>
        /// Brings an angle into [-half, half]. Example with half 180: 270 gives (270 + 540) % 360 -
        /// 180 = -90. Values already in range stay as they are.
        /// </summary>
        private double angle_normalize_circle(double angle, double circle_half)
        {
            double circle = circle_half * 2;
            if (angle > circle_half || angle < -circle_half)
                angle = (angle + circle + circle_half) % circle - circle_half;
            return angle;
        }

        Matrix matrix = new Matrix();
        List<float> rots = new List<float>() { 0 };

        public override void Draw(Canvas c, MapView osmv, bool shadow)
        {
            osmv.Projection.ToPixels(curLoc, drawPoint);
            var latdiff = curLoc.Latitude - prevLoc.Latitude;
            var londiff = curLoc.Longitude - prevLoc.Longitude;

            matrix.Reset();
            float rot = (float)angle_normalize_circle(CurrentAngle, 180);
            // Rotates about the icon center, then moves that center onto the location pixel.
            matrix.SetRotate(rot, icon.Width / 2, icon.Height / 2);
            matrix.PostTranslate(drawPoint.X - icon.Width / 2, drawPoint.Y - icon.Height / 2);
            c.DrawBitmap(icon, matrix, paint);
        }

        /// <summary>
        /// Averages the new angle with the history as unit vectors so wraparound near ±π does not
        /// pull the mean toward zero. The input is in radians, the result in degrees.
        /// </summary>
        private float GetSmoothRotation(float rotrad)
        {
            var x = Math.Sin(rotrad);
            var y = Math.Cos(rotrad);
            for (int i = 0; i < rots.Count; i++)
            {
                x += Math.Sin(rots[i]);
                y += Math.Cos(rots[i]);
            }
            x /= rots.Count + 1;
            y /= rots.Count + 1;
            var res = (float)Math.Atan2(x, y);
            // The result is inserted at the front and then removed at once, so the history keeps
            // its size and content.
            rots.Insert(0, res);
            if (rots.Count > 0)
                rots.RemoveAt(0);
            return (float)(res * 180f / Math.PI);
        }
    }

    /// <summary>
    /// Course is in degrees; NaN marks a stopped position and picks the stop icon.
    /// </summary>
    public struct OsmPoint
    {
        public double lat;
        public double lon;
        public double Course;
        public double Speed;
        public double Altitude;
        public bool Active;
        public DateTime Time;
        public double Accuracy;

        public OsmPoint(double lat, double lon, DateTime time = default, double course = 0, bool active = false, double accuracy = double.NaN, double speed = 0, double altitude = 0)
        {
            this.lat = lat;
            this.lon = lon;
            this.Course = course;
            this.Active = active;
            this.Time = time;
            this.Accuracy = accuracy;
            this.Speed = speed;
            this.Altitude = altitude;
        }
    }
}
