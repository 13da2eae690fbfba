// Stand-in of Android's ISharedPreferences and ISharedPreferencesEditor (Mono.Android): each set of
// preferences persists to shared_prefs/NAME.xml under the app's data folder, as on Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// Only these getters are declared here; Android's also has GetAll, Contains, GetFloat, GetLong
    /// and change-listener registration.
    /// </summary>
    public interface ISharedPreferences : IJavaObject
    {
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
    }

    /// <summary>
    /// Apply, Remove, Clear, PutFloat and PutLong of Android's editor are not declared here.
    /// </summary>
    public interface ISharedPreferencesEditor : IJavaObject
    {
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
    }

    internal class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> opened = new Dictionary<string, SharedPreferences>();
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferences(string file)
        {
            this.file = file;
            if (File.Exists(file))
                foreach (var e in XDocument.Load(file).Root.Elements())
                    values[(string)e.Attribute("name")] = e.Name.LocalName switch
                    {
                        "string" => e.Value,
                        "int" => (int)e.Attribute("value"),
                        "boolean" => (bool)e.Attribute("value"),
                        _ => e.Elements("string").Select(s => s.Value).ToList(),
                    };
        }

        /// <summary>The one instance of the named preferences in the data folder.</summary>
        public static SharedPreferences Open(string dataDir, string name)
        {
            string file = Path.Combine(dataDir, "shared_prefs", name + ".xml");
            lock (opened)
            {
                if (!opened.TryGetValue(file, out var prefs))
                    opened[file] = prefs = new SharedPreferences(file);
                return prefs;
            }
        }

        /// <summary>Forgets the opened preferences as the app's process ends; the next process reads them from their files.</summary>
        internal static void CloseAll()
        {
            lock (opened) opened.Clear();
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues)
        {
            var list = Get<List<string>>(key, null);
            return list != null ? new List<string>(list) : defValues;
        }

        /// <summary>
        /// A stored value of another type gives the default here, whereas Android throws a
        /// ClassCastException.
        /// </summary>
        T Get<T>(string key, T defValue)
        {
            lock (values)
                return values.TryGetValue(key, out var v) && v is T t ? t : defValue;
        }

        void Save(Dictionary<string, object> changes)
        {
            lock (values)
            {
                foreach (var c in changes)
                    if (c.Value == null) values.Remove(c.Key); else values[c.Key] = c.Value;
                var root = new XElement("map", values.Select(v => v.Value switch
                {
                    string s => new XElement("string", new XAttribute("name", v.Key), s),
                    int i => new XElement("int", new XAttribute("name", v.Key), new XAttribute("value", i)),
                    bool b => new XElement("boolean", new XAttribute("name", v.Key), new XAttribute("value", b)),
                    _ => new XElement("set", new XAttribute("name", v.Key), ((List<string>)v.Value).Select(s => new XElement("string", s))),
                }));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                new XDocument(root).Save(file);
            }
        }

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value)
            {
                lock (changes) changes[key] = value;
                return this;
            }

            /// <summary>
            /// Commit always returns true here, and a failed write throws from Save; Android's
            /// Commit returns false when the write fails.
            /// </summary>
            public bool Commit()
            {
                lock (changes)
                {
                    prefs.Save(changes);
                    changes.Clear();
                }
                return true;
            }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new List<string>(values));
        }
    }
}
