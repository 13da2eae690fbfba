/*
 * Drives the map module's MapViewer against an osmdroid MapView of 512 by 512 pixels on an app
 * host's activity, and checks overlays, the track, the zoom and the map source. Each test gets its
 * own host, started in a fresh temp folder, and a new view. Dispose stops the host and deletes the
 * folder, and the Host collection keeps these tests from running beside other host tests. Fixes
 * enter through OnCoordChange and recording through SetPlayPauseState; timed behaviour is checked
 * with host.WaitFor, host waits and sleeps of 1.5 s. The offline map test restarts the host so the
 * app reads its preferences at start, and WriteMapFile builds the map file it needs.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Preferences;
using AndroidHost;
using ModuleOsmMap;
using Osmdroid.Util;
using Osmdroid.Views;
using Osmdroid.Views.Overlay;
using Xunit;

namespace Tests
{
    /// <summary>The map module's jobs, through MapViewer and OsmControllerImpl on a map view in the running app's activity, and the offline map of the app's map page.</summary>
    [Collection("Host")]
    public class MapTests : IDisposable
    {
        /// <summary>
        /// Created per instance, so each test has its own host data folder, which is also the
        /// parent of the offline map folder.
        /// </summary>
        readonly string data = Directory.CreateTempSubdirectory("maps-").FullName;
        Host host;
        /// <summary>
        /// One blank 16 by 16 bitmap serves as both marker icons.
        /// </summary>
        readonly Bitmap icon = Bitmap.CreateBitmap(16, 16, Bitmap.Config.Argb8888);
        readonly MapView view;

        public MapTests()
        {
            host = Host.Start(data, TextWriter.Null);
            // The zoom fitted in ViewFitsTheTrackEachSecondUntilReset depends on these 512 by 512
            // pixels.
            view = new MapView(host.Activity) { Width = 512, Height = 512 };
        }

        public void Dispose()
        {
            // The host is disposed before the folder it uses is deleted.
            host.Dispose();
            Directory.Delete(data, true);
        }

        MapViewer Viewer() => new MapViewer(view, icon, icon, host.Activity, null);

        /// <summary>
        /// Every fix is active; tests pass NaN as the course to give a fix without one.
        /// </summary>
        static OsmPoint Fix(double lat, double lon, double course) => new OsmPoint(lat, lon, course: course, active: true);

        /// <summary>
        /// A fix with a course shows one marker turned to that course. A fix without a course swaps
        /// in another overlay. A course again brings back the first overlay object, so the two
        /// overlays are kept and exchanged, not created anew.
        /// </summary>
        [Fact]
        public void PositionMarkerIsHeadingWithCourseAndStopWithout()
        {
            var viewer = Viewer();
            viewer.OnCoordChange(Fix(47.1, 39.1, 90));
            var heading = Assert.Single(view.Overlays.OfType<MovingOverlay>());
            Assert.Equal(90, heading.CurrentAngle);
            Assert.Equal(47.1, heading.CurrentLocation.Latitude);

            viewer.OnCoordChange(Fix(47.2, 39.2, double.NaN));
            var stop = Assert.Single(view.Overlays.OfType<MovingOverlay>());
            Assert.NotSame(heading, stop);
            Assert.Equal(39.2, stop.CurrentLocation.Longitude);

            viewer.OnCoordChange(Fix(47.3, 39.3, 180));
            Assert.Same(heading, Assert.Single(view.Overlays.OfType<MovingOverlay>()));
            Assert.Equal(180, heading.CurrentAngle);
        }

        [Fact]
        public void RecordingAddsPointsWithCourseToOneNewTrack()
        {
            var viewer = Viewer();
            // Starting twice still leaves a single track.
            viewer.SetPlayPauseState(true);
            viewer.SetPlayPauseState(true);
            var track = Assert.Single(view.Overlays.OfType<Polyline>());

            viewer.OnCoordChange(Fix(47.1, 39.1, double.NaN));
            viewer.OnCoordChange(Fix(47.2, 39.2, double.NaN));
            viewer.OnCoordChange(Fix(47.3, 39.3, 10));
            // Of three fixes, the second, which has no course, is not added; the first is added
            // although it has no course either.
            Assert.Equal(new[] { 47.1, 47.3 }, track.Points.Select(p => p.Latitude));

            viewer.SetTrackColor(Color.Green);
            Assert.Equal((int)Color.Green, track.Color);
        }

        [Fact]
        public void ViewFitsTheTrackEachSecondUntilReset()
        {
            var viewer = Viewer();
            viewer.SetEnabled(true);
            // With no fix, the view settles at zoom 3 centred on latitude 47.23.
            Assert.True(host.WaitFor(() => view.ZoomLevel == 3 && view.MapCenter.Latitude == 47.23));
            // Lets a refit already posted run before the user's zoom is set.
            host.Run("wait 100");
            view.Controller.SetZoom(6); // the user's zoom stays while there is no fix
            Thread.Sleep(1500);
            Assert.Equal(6, view.ZoomLevel);

            viewer.SetPlayPauseState(true);
            viewer.OnCoordChange(Fix(47.10, 39.10, 0));
            viewer.OnCoordChange(Fix(47.12, 39.16, 0));
            // The centre longitude must reach the midpoint of the two fixes, (39.10 + 39.16) / 2 =
            // 39.13.
            Assert.True(host.WaitFor(() => Math.Abs(view.MapCenter.Longitude - 39.13) < 1e-9));
            // The track's box with its 0.0001° margin fits at zoom 13 (not 14) on 512 x 512 pixels.
            var box = view.BoundingBox;
            Assert.Equal(13, view.ZoomLevel);
            // The visible box holds the track's box widened by 0.0001° on each side.
            Assert.True(box.LatNorth >= 47.1201 && box.LatSouth <= 47.0999 && box.LonEast >= 39.1601 && box.LonWest <= 39.0999);

            viewer.Reset();
            // Reset removes the track, and after it the user's zoom is no longer overridden.
            Assert.Empty(view.Overlays.OfType<Polyline>());
            host.Run("wait 100"); // a refit already posted runs before the zoom is set
            view.Controller.SetZoom(5);
            Thread.Sleep(1500);
            Assert.Equal(5, view.ZoomLevel);
        }

        [Fact]
        public void TrackWidthFollowsTheZoomAtTheCentreLatitude()
        {
            var viewer = Viewer();
            // Centres the view on latitude 60 before recording, so the track width is computed
            // there.
            view.ZoomToBoundingBox(new BoundingBox(60.001, 10.001, 59.999, 9.999), false);
            viewer.SetPlayPauseState(true);
            var track = Assert.Single(view.Overlays.OfType<Polyline>());

            view.Controller.SetZoom(19);
            // At zoom 19 the stroke width is 1.04 divided by osmdroid's ground resolution in
            // metres per pixel at latitude 60, compared to three decimals.
            Assert.Equal(1.04 / TileSystem.GroundResolution(60, 19), track.Paint.StrokeWidth, 3);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OfflineMapSetInPreferencesDrawsTheMapFilesTilesFromTheAppsStart(bool mapFile)
        {
            string dir = Directory.CreateDirectory(Path.Combine(data, "maps")).FullName;
            if (mapFile)
                WriteMapFile(Path.Combine(dir, "area.map"));
            else
                File.WriteAllText(Path.Combine(dir, "area.map"), "not a map file");
            // Turns on notif and points OsmMapPath at the folder; Commit writes both before the
            // host stops.
            PreferenceManager.GetDefaultSharedPreferences(host.Activity).Edit().PutBoolean("notif", true).PutString("OsmMapPath", dir).Commit();
            // The map path is read at start, so the host is restarted on the same data folder.
            host.Dispose();
            var console = Console.Out;
            var output = new StringWriter();
            // Captures the console during the start; finally restores it even if the start throws.
            Console.SetOut(output);
            try { host = Host.Start(data, TextWriter.Null); }
            finally { Console.SetOut(console); }

            // Switching to page 1 must answer with nothing.
            Assert.Equal("", host.Run("page 1"));
            string screen = host.Run("show");
            if (mapFile)
                Assert.Matches(@"source rendertheme-v4 \(MapsForgeTileProvider\), centre tile \S+ 256x256 #FFF4EBE1", screen); // the render theme's map-background
            else
            {
                // A file that is not a map file leaves the Mapnik source, and the console output
                // from the start mentions the magic.
                Assert.Contains("source Mapnik (MapTileProviderBasic)", screen);
                Assert.Contains("magic", output.ToString());
            }
        }

        /// <summary>A mapsforge map file (version 3) of 47-48° N, 7-8° E: its header and one empty sub-file.</summary>
        internal static void WriteMapFile(string path)
        {
            var h = new MemoryStream();
            // Writes value big-endian in the given number of bytes, highest byte first.
            void Put(long value, int bytes) { for (int i = bytes - 1; i >= 0; i--) h.WriteByte((byte)(value >> 8 * i)); }
            h.Write("mapsforge binary OSM"u8);
            Put(0, 4);                                                  // remaining header size, set below
            Put(3, 4);                                                  // file version
            Put(0, 8);                                                  // file size, set below
            Put(1_500_000_000_000, 8);                                  // map date
            foreach (int degrees in new[] { 47, 7, 48, 8 })
                Put(degrees * 1_000_000, 4);                            // min lat, min lon, max lat, max lon
            Put(256, 2);                                                // tile size
            h.WriteByte(8); h.Write("Mercator"u8);                      // projection
            h.WriteByte(0);                                             // flags
            Put(0, 2); Put(0, 2);                                       // POI tags, way tags
            h.WriteByte(1);                                             // zoom intervals
            // The 19 bytes are the three zoom bytes plus the 8-byte start and 8-byte size still to
            // be written, so the sub-file begins right after the header.
            long start = h.Length + 19, size = 16;
            Put(10, 1); Put(0, 1); Put(21, 1); Put(start, 8); Put(size, 8); // base, min, max zoom; sub-file
            // Offset 20 follows the 20-byte magic. The remaining header size leaves out the magic
            // and this 4-byte field, hence start - 24.
            h.Position = 20; Put(start - 24, 4);
            // Offset 28 is the file size field, after the magic, the header size and the version:
            // 20 + 4 + 4.
            h.Position = 28; Put(start + size, 8);
            // Extends the stream with zeros, which form the 16-byte empty sub-file.
            h.SetLength(start + size);
            File.WriteAllBytes(path, h.ToArray());
        }
    }
}
