/*
 * Shows GPS fix data from parsed NMEA sentences as text fields, a position on an offline-capable
 * osmdroid map and an altitude slider measured against the first valid fix. The host passes each
 * parsed NmeaMessage to AddMessage, which the constructor binds to AddPointToMap. RMC sentences
 * build an OsmPoint that takes its position from the sentence and its altitude and HDOP from the
 * latest GGA. GSA sentences refresh the dilution fields, and GGA sentences refresh altitude and
 * record the first usable fix. Every view update is posted through RunOnUiThread, and OnCreateView
 * must have run first because those updates write to the views it looks up.
 */
using System;

using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using ModuleOsmMap;

using NmeaParser.Nmea;
using NmeaParser.Nmea.Gps;

using Osmdroid.Views;

using Org.Osmdroid.Config;

using GpsChipConfigurator.Controls;

namespace GpsChipConfigurator
{
    public class FragmentMap : Android.App.Fragment
    {
        #region Объявление делегата

        /// <summary>
        /// Signature for feeding in one parsed message; the result is the built point for RMC
        /// sentences and default(OsmPoint) for every other type.
        /// </summary>
        public delegate OsmPoint AddPointItem(NmeaMessage item);

        /// <summary>
        /// Entry point the constructor binds to AddPointToMap; callers invoke this field, so the
        /// handler can be reassigned.
        /// </summary>
        public AddPointItem AddMessage;

        #endregion

        #region Объявление констант и полей

        /// <summary>
        /// Created in OnCreateView; AddPointToMap null-checks it before moving the map.
        /// </summary>
        private MapViewer _mapViewer;

        private TextView textLat;
        private TextView textLon;
        private TextView textCource;
        private TextView textTime;
        private TextView textAcc;
        private TextView textSpeed;
        private TextView textAlt;
        private TextView textAltGeo;
        private TextView textAccV;
        private TextView textAccP;
        private TextView textSVs;

        private TextView textStatus;
        private TextView textMode;

        private VerticalSeekBar seekbar1;
        private TextView progress1;

        /// <summary>
        /// First GGA with nonzero quality and a numeric altitude; it stays null until one arrives
        /// and is not replaced afterwards, and the slider range and relative-altitude label are
        /// based on it.
        /// </summary>
        Gpgga _firstgpgga;
        /// <summary>
        /// Latest GGA, starting as an empty instance so an RMC that arrives before any GGA still
        /// reads Altitude and Hdop from a default Gpgga.
        /// </summary>
        Gpgga _lastgpgga = new Gpgga();

        /// <summary>
        /// Cached root view, so later OnCreateView calls reuse the same views, slider handler and
        /// MapViewer instead of building them again.
        /// </summary>
        private View _view;

        #endregion

        #region Создание фрагмена

        public FragmentMap()
        {
            AddMessage = AddPointToMap;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Фрагмент уже создан. Создавать заново не нужно.
            if (this._view != null)
            {
                // Returning the cached view also skips re-running the osmdroid configuration and
                // MapViewer setup below.
                return this._view;
            }

            this._view = inflater.Inflate(Resource.Layout.fragment_map, container, false);
            textLat = (TextView)_view.FindViewById(Resource.Id.textLat);
            textLon = (TextView)_view.FindViewById(Resource.Id.textLon);

            textCource = (TextView)_view.FindViewById(Resource.Id.textCource);

            textTime = (TextView)_view.FindViewById(Resource.Id.textTime);

            textAcc = (TextView)_view.FindViewById(Resource.Id.textAcc);

            textAccV = (TextView)_view.FindViewById(Resource.Id.textAccV);
            textAccP = (TextView)_view.FindViewById(Resource.Id.textAccP);

            textSpeed = (TextView)_view.FindViewById(Resource.Id.textSpeed);

            textAlt = (TextView)_view.FindViewById(Resource.Id.textAlt);
            textAltGeo = (TextView)_view.FindViewById(Resource.Id.textAltGeo);

            textSVs = (TextView)_view.FindViewById(Resource.Id.textSVs);

            textStatus = (TextView)_view.FindViewById(Resource.Id.textStatus);
            textMode = (TextView)_view.FindViewById(Resource.Id.textMode);

            seekbar1 = _view.FindViewById<VerticalSeekBar>(Resource.Id.SeekBar1);
            progress1 = _view.FindViewById<TextView>(Resource.Id.Progress1);
            // The label shows the slider value and its difference from the first fix; for example,
            // progress 350 with a first altitude of 120.4 gives 229.6, which the int cast
            // truncates to "350 m 229 m".
            seekbar1.ProgressChanged += (object sender, SeekBar.ProgressChangedEventArgs args) =>
            {
                progress1.Text = String.Format("{0} m {1} m", args.Progress, (int)(args.Progress - _firstgpgga.Altitude));
            };
            // Disabled so that only GGA altitudes set the position, and only after _firstgpgga
            // exists.
            seekbar1.Enabled = false;

            // osmdroid settings are applied before the map view is used: the package name is the
            // user agent, and tiles are cached under the app cache directory.
            Configuration.Instance.UserAgentValue = Activity.PackageName;
            Configuration.Instance.OsmdroidTileCache = this.Activity.CacheDir;
            Configuration.Instance.OsmdroidBasePath = this.Activity.CacheDir;
            var _map = _view.FindViewById<MapView>(Resource.Id.mapview);

            Android.Graphics.Bitmap _bitmapLocation = Android.Graphics.BitmapFactory.DecodeResource(_map.Resources, Resource.Drawable.aslocation);
            Android.Graphics.Bitmap _bitmapLocationTrace = Android.Graphics.BitmapFactory.DecodeResource(_map.Resources, Resource.Drawable.aslocationtrace);

            // The map path stored in preferences is handed to MapViewer together with the two
            // marker bitmaps decoded above.
            AppPreferences appPreferences = new AppPreferences(base.Activity);
            string _mapPath = appPreferences.GetOsmMapPath();
            _mapViewer = new MapViewer(_map, _bitmapLocation, _bitmapLocationTrace, base.Activity, _mapPath);
            _mapViewer.SetEnabled(true);
            _mapViewer.SetPlayPauseState(true);
            return this._view;
        }

        #endregion

        public OsmPoint AddPointToMap(NmeaMessage item)
        {
            if (item is Gprmc)
            {
                Gprmc np = (Gprmc)item;
                // Altitude and Accuracy come from _lastgpgga rather than from this sentence, so
                // they lag until the next GGA has been processed.
                OsmPoint LocPoint = new OsmPoint
                {
                    lat = np.Latitude,
                    lon = np.Longitude,
                    Course = np.Course,
                    Active = np.Active,
                    Time = np.FixTime,
                    Speed = np.Speed,
                    Altitude = _lastgpgga.Altitude,
                    Accuracy = _lastgpgga.Hdop
                };

                // If the fragment is detached, Activity is null and the UI update is skipped, but
                // the point is still returned.
                Activity?.RunOnUiThread(() =>
                {
                    textLat.Text = "Lat: " + LocPoint.lat;
                    textLon.Text = "Lon: " + LocPoint.lon;
                    textCource.Text = "Course: " + LocPoint.Course;
                    textTime.Text = "Time: " + LocPoint.Time.ToString("dd/MM/yyyy HH:mm:ss.fff");
                    textSpeed.Text = "Speed (knots): " + LocPoint.Speed;
                    if (LocPoint.Active)
                    {
                        textStatus.Text = "Status: Valid";
                    }
                    else
                    {
                        textStatus.Text = "Status: Invalid";
                    }
                    // Only active fixes move the map; inactive ones change just the status text.
                    if (LocPoint.Active)
                    {
                        _mapViewer?.OnCoordChange(LocPoint);
                    }
                });
                return LocPoint;
            }
            // GSA falls through to the final return, so it yields default(OsmPoint).
            if (item is Gpgsa)
            {
                Gpgsa np = (Gpgsa)item;
                Activity?.RunOnUiThread(() =>
                {
                    textAcc.Text = "Hdop: " + np.Hdop;

                    textAccV.Text = "Vdop: " + np.Vdop;
                    textAccP.Text = "Pdop: " + np.Pdop;
                });

            }
            if (item is Gpgga)
            {
                // Fixes with quality 0 or a NaN altitude are skipped, and the next GGA is tested
                // instead.
                if (_firstgpgga is null)
                {
                    Gpgga first = (Gpgga)item;
                    if (first.Quality != 0 && double.IsNaN(first.Altitude) == false)
                    {
                        _firstgpgga = first;
                        Activity?.RunOnUiThread(() =>
                        {
                            // The range runs from 0 to the first altitude plus 200 m; for example,
                            // 120.4 gives a Max of 320.
                            seekbar1.Max = (int)(_firstgpgga.Altitude + 200);
                            seekbar1.Min = 0;
                        });
                    }
                }
                Gpgga np = (Gpgga)item;
                Activity?.RunOnUiThread(() =>
                {
                    textAlt.Text = "Altitude (MSL): " + np.Altitude;
                    // HAE is the geoid height added to the MSL altitude; for example, 45.2 + 120.4
                    // gives 165.6.
                    textAltGeo.Text = "Altitude (HAE): " + (np.HeightOfGeoid + np.Altitude);
                    textSVs.Text = "SVs used for Navigation: " + np.NumberOfSatellites;
                    textMode.Text = "Fix Mode: " + np.Quality;
                    if (_firstgpgga != null)
                    {
                        seekbar1.Progress = (int)np.Altitude;
                    };
                    // Assigned inside the UI callback, so an RMC handled before this callback runs
                    // still uses the previous GGA.
                    _lastgpgga = np;
                });

            }

            return default(OsmPoint);
        }

    }

}
