// Part of the Android stand-in (no Android counterpart): the app's resources as the stand-in finds
// them: the ids of the app's Resource class by type and name, and the files of the Resources/ and
// Assets/ folders copied beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        static Dictionary<(string, string), int> ids;
        static Dictionary<int, (string Type, string Name)> names;
        static Dictionary<string, string> strings;
        static Dictionary<string, string[]> arrays;

        public static string ResourcesDir => Path.Combine(AppContext.BaseDirectory, "Resources");
        public static string AssetsDir => Path.Combine(AppContext.BaseDirectory, "Assets");

        static void LoadIds()
        {
            if (ids != null)
                return;
            var byName = new Dictionary<(string, string), int>();
            var byId = new Dictionary<int, (string, string)>();
            void Add(string type, string name, int id) { byName[(type, name)] = id; byId[id] = (type, name); }
            foreach (var nested in typeof(Android.Resource).GetNestedTypes())
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                    Add("android:" + nested.Name.ToLowerInvariant(), f.Name.ToLowerInvariant(), (int)f.GetValue(null));
            var app = ResourceIdManager.AppResource;
            if (app != null)
                foreach (var nested in app.GetNestedTypes())
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        Add(nested.Name.ToLowerInvariant(), f.Name, (int)f.GetValue(null));
            names = byId;
            ids = byName;
        }

        /// <summary>The id of "@+id/x", "@id/x", "@android:id/x", "@layout/x", ...; 0 when unknown.</summary>
        public static int Resolve(string reference)
        {
            if (string.IsNullOrEmpty(reference) || reference[0] != '@')
                return 0;
            string s = reference.TrimStart('@', '+');
            bool framework = s.StartsWith("android:");
            if (framework)
                s = s.Substring(8);
            int slash = s.IndexOf('/');
            string type = s.Substring(0, slash), name = s.Substring(slash + 1);
            return GetIdentifier(name, framework ? "android:" + type : type);
        }

        public static int GetIdentifier(string name, string type)
        {
            LoadIds();
            if (type.StartsWith("android:"))
                name = name.ToLowerInvariant();
            if (ids.TryGetValue((type, name), out int id))
                return id;
            var match = ids.Keys.FirstOrDefault(k => k.Item1 == type && string.Equals(k.Item2, name, StringComparison.OrdinalIgnoreCase));
            return match.Item2 != null ? ids[match] : 0;
        }

        public static (string Type, string Name) NameOf(int id)
        {
            LoadIds();
            return names.TryGetValue(id, out var n) ? n : (null, null);
        }

        /// <summary>The file of a resource, e.g. Resources/layout/NAME.xml or Resources/drawable-hdpi/NAME.png.</summary>
        public static string FindFile(int id)
        {
            var (type, name) = NameOf(id);
            if (type == null)
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            if (Directory.Exists(ResourcesDir))
                foreach (var dir in Directory.GetDirectories(ResourcesDir).OrderBy(d => d.Length))
                {
                    string folder = Path.GetFileName(dir);
                    if (folder != type && !folder.StartsWith(type + "-"))
                        continue;
                    var file = Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
                    if (file != null)
                        return file;
                }
            throw new NotFoundException("Resource file of " + type + "/" + name + " not found under " + ResourcesDir);
        }

        static void LoadValues()
        {
            if (strings != null)
                return;
            var s = new Dictionary<string, string>();
            var a = new Dictionary<string, string[]>();
            // Only the unqualified values folder is read, whereas Android also uses values folders
            // with qualifiers that fit the device's configuration.
            string dir = Path.Combine(ResourcesDir, "values");
            if (Directory.Exists(dir))
                foreach (var file in Directory.GetFiles(dir, "*.xml"))
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        string name = (string)e.Attribute("name");
                        if (e.Name.LocalName == "string")
                            s[name] = e.Value;
                        else if (e.Name.LocalName == "string-array" || e.Name.LocalName == "array")
                            a[name] = e.Elements("item").Select(i => i.Value).ToArray();
                    }
            arrays = a;
            strings = s;
        }

        public static string GetString(string name)
        {
            LoadValues();
            return strings.TryGetValue(name, out var v) ? v : throw new NotFoundException("String resource " + name);
        }

        public static string[] GetStringArray(string name)
        {
            LoadValues();
            return arrays.TryGetValue(name, out var v) ? v.Select(Text).ToArray() : throw new NotFoundException("Array resource " + name);
        }

        /// <summary>A text attribute or item: a literal, or a "@string/x" reference.</summary>
        public static string Text(string value) =>
            value != null && value.StartsWith("@string/") ? GetString(value.Substring(8)) : value;
    }

    public partial class NotFoundException : Exception
    {
        /// <summary>
        /// Android nests this exception as Resources.NotFoundException, but here it sits directly
        /// in the namespace.
        /// </summary>
        public NotFoundException(string message) : base(message) { }
    }
}
