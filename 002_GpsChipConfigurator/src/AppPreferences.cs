/*
 * Persists the app's settings in the default shared preferences: the NTRIP caster address, port
 * and credentials, the mount point list and selected index, the manual position fields, two speed
 * spinner positions and a map path. Each Save method writes one key through a single editor
 * created in the constructor and commits at once. Each Get method reads the same key and falls
 * back to an empty string, zero, false or an empty array when nothing was saved. Coordinates and
 * the port are kept as the raw text the user typed.
 */
using System.Linq;
using Android.Content;
using Android.Preferences;

namespace GpsChipConfigurator
{
    public class AppPreferences
    {
        /// <summary>
        /// These are preference key names; renaming one leaves values saved under the old name
        /// unreachable.
        /// </summary>
        private static string AdressNtrip = "AdressNtrip";
        private static string PortNtrip = "PortNtrip";
        private static string UsernameNtrip = "UsernameNtrip";
        private static string PasswordNtrip = "PasswordNtrip";
        private static string PointsdNtrip = "PointsNtrip";
        private static string SelectedPointdNtrip = "SelectedPointNtrip";
        private static string SelectedHzSpeed = "SelectedHzSpeed";
        private static string SelectedBoudSpeed = "SelectedBoudSpeed";
        private static string IsUseManualPosition = "IsUseManualPosition";
        private static string ManualPositionLongitude = "ManualPositionLongitude";
        private static string ManualPositionLatitude = "ManualPositionLatitude";
        private static string ManualPositionAltitude = "ManualPositionAltitude";
        private static string ManualPositionGeoidSep = "ManualPositionGeoidSep";
        private static string OsmMapPath = "OsmMapPath";

        /// <summary>
        /// The reader and the one editor that every Save call reuses, both bound to the default
        /// preferences of the given context.
        /// </summary>
        private ISharedPreferences _sharedPrefs;
        private ISharedPreferencesEditor _prefsEditor;
        private Context mContext;

        public AppPreferences(Context context)
        {
            mContext = context;
            _sharedPrefs = PreferenceManager.GetDefaultSharedPreferences(mContext);
            _prefsEditor = _sharedPrefs.Edit();
        }

        public void SaveAdressNtrip(string Adress)
        {
            _prefsEditor.PutString(AdressNtrip, Adress);
            // Commit writes synchronously, and its success result is ignored.
            _prefsEditor.Commit();
        }

        public void SavePortNtrip(string Port)
        {
            _prefsEditor.PutString(PortNtrip, Port);
            _prefsEditor.Commit();
        }

        public void SaveUsernameNtrip(string Name)
        {
            _prefsEditor.PutString(UsernameNtrip, Name);
            _prefsEditor.Commit();
        }

        public void SavePasswordNtrip(string Password)
        {
            _prefsEditor.PutString(PasswordNtrip, Password);
            _prefsEditor.Commit();
        }

        /// <summary>
        /// The points are stored as a string set, so their order is lost and duplicate names
        /// collapse into one entry; readers sort the result themselves.
        /// </summary>
        public void SavePointsNtrip(string[] Points)
        {
            _prefsEditor.PutStringSet(PointsdNtrip, Points);
            _prefsEditor.Commit();
        }

        /// <summary>
        /// The index refers to the sorted list of point names, not to any saved order.
        /// </summary>
        public void SaveSelectedPointNtrip(int Index)
        {
            _prefsEditor.PutInt(SelectedPointdNtrip, Index);
            _prefsEditor.Commit();
        }

        public void SaveIsUseManualPosition(bool value)
        {
            _prefsEditor.PutBoolean(IsUseManualPosition, value);
            _prefsEditor.Commit();
        }

        public void SaveManualPositionLongitude(string Longitude)
        {
            _prefsEditor.PutString(ManualPositionLongitude, Longitude);
            _prefsEditor.Commit();
        }

        public void SaveManualPositionLatitude(string Latitude)
        {
            _prefsEditor.PutString(ManualPositionLatitude, Latitude);
            _prefsEditor.Commit();
        }

        public void SaveManualPositionAltitude(string Altitude)
        {
            _prefsEditor.PutString(ManualPositionAltitude, Altitude);
            _prefsEditor.Commit();
        }

        public void SaveManualPositionGeoidSep(string GeoidSep)
        {
            _prefsEditor.PutString(ManualPositionGeoidSep, GeoidSep);
            _prefsEditor.Commit();
        }

        /// <summary>
        /// This holds a spinner position, not a rate value.
        /// </summary>
        public void SaveSelectedHzSpeedp(int position)
        {
            _prefsEditor.PutInt(SelectedHzSpeed, position);
            _prefsEditor.Commit();
        }

        public void SaveSelectedBoudSpeedp(int position)
        {
            _prefsEditor.PutInt(SelectedBoudSpeed, position);
            _prefsEditor.Commit();
        }
        public void SaveOsmMapPath(string path)
        {
            _prefsEditor.PutString(OsmMapPath, path);
            _prefsEditor.Commit();
        }

        public string GetAdressNtrip()
        {
            return _sharedPrefs.GetString(AdressNtrip, "");
        }

        internal string GetPortNtrip()
        {
            return _sharedPrefs.GetString(PortNtrip, "");
        }

        public string GetUsernameNtrip()
        {
            return _sharedPrefs.GetString(UsernameNtrip, "");
        }

        public string GetPasswordNtrip()
        {
            return _sharedPrefs.GetString(PasswordNtrip, "");
        }

        public string[] GetPointsNtrip()
        {
            // With an empty list as the default, an unsaved key yields an empty array rather than
            // null.
            return _sharedPrefs.GetStringSet(PointsdNtrip, new System.Collections.Generic.List<string>()).ToArray();
        }

        internal int GetSelectedPointNtrip()
        {
            // Defaults to 0, the first item, when nothing was saved.
            return _sharedPrefs.GetInt(SelectedPointdNtrip,0);
        }

        public bool GetIsUseManualPositionr()
        {
            // Manual position is off unless it was explicitly saved as on.
            return _sharedPrefs.GetBoolean(IsUseManualPosition, false);
        }

        public string GetManualPositionLongitude()
        {
            // Returns the stored text unparsed. An empty string means nothing was saved, and
            // callers must convert the value themselves.
            return _sharedPrefs.GetString(ManualPositionLongitude, "");
        }

        public string GetManualPositionLatitude()
        {
            return _sharedPrefs.GetString(ManualPositionLatitude, "");
        }

        public string GetManualPositionAltitude()
        {
            return _sharedPrefs.GetString(ManualPositionAltitude, "");
        }

        public string GetManualPositionGeoidSep()
        {
            return _sharedPrefs.GetString(ManualPositionGeoidSep, "");
        }

        public int GetSelectedHzSpeedp()
        {
            // Returns position 0 when unset; the baud spinner below uses the same default.
            return _sharedPrefs.GetInt(SelectedHzSpeed,0);
        }

        public int GetSelectedBoudSpeed()
        {
            return _sharedPrefs.GetInt(SelectedBoudSpeed, 0);
        }

        public string GetOsmMapPath()
        {
            return _sharedPrefs.GetString(OsmMapPath, "");
        }
    }
}
