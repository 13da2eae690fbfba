// Stand-in of Android's LayoutInflater (Mono.Android): builds views from the app's
// Resources/layout/NAME.xml. An element's name is its view class: a simple name is an
// Android.Widget or Android.Views class; a dotted name is a custom view, found by its managed
// full name (case-insensitive) or by its [Register] Java name. The framework layouts that the
// code names are built in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, Type> customTypes = new Dictionary<string, Type>();
        static bool allLoaded;

        readonly Context context;

        public LayoutInflater(Context context) { this.context = context; }
        protected LayoutInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view;
            // Each of these framework layouts becomes a plain TextView with only its id set;
            // Android inflates the real layouts, with their text appearance and padding.
            if (resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem
                || resource == Android.Resource.Layout.SimpleListItem1)
                view = new TextView(context) { Id = Android.Resource.Id.Text1 };
            else
                view = Build(XDocument.Load(ResourceTable.FindFile(resource)).Root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement element)
        {
            var type = FindViewType(element.Name.LocalName)
                ?? throw new InflateException("Binary XML: Error inflating class " + element.Name.LocalName);
            var attrs = new XmlAttributeSet(element);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            // Without a (Context, IAttributeSet) constructor this falls back to (Context);
            // Android's inflater requires the two-argument constructor and throws InflateException
            // when it is missing.
            var view = (View)(ctor != null ? ctor.Invoke(new object[] { context, attrs }) : Activator.CreateInstance(type, context));
            view.ApplyAttributes(attrs);
            if (view is ViewGroup group)
                foreach (var child in element.Elements())
                    group.AddView(Build(child));
            return view;
        }

        static Type FindViewType(string name)
        {
            if (!name.Contains('.'))
                return typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            lock (gate)
            {
                string key = name.ToLowerInvariant();
                if (customTypes.TryGetValue(key, out var type))
                    return type;
                for (int pass = 0; pass < 2; pass++)
                {
                    if (pass == 1)
                        LoadAll();
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                        foreach (var t in Types(assembly).Where(t => typeof(View).IsAssignableFrom(t)))
                        {
                            string java = t.GetCustomAttribute<RegisterAttribute>(false)?.Name.Replace('/', '.').Replace('$', '.');
                            // Names match case-insensitively here; Android's class names are
                            // case-sensitive.
                            if (t.FullName.ToLowerInvariant() == key || java?.ToLowerInvariant() == key)
                                return customTypes[key] = t;
                        }
                }
                return null;
            }
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        /// <summary>Loads the assemblies beside the program, where the app's libraries are.</summary>
        static void LoadAll()
        {
            if (allLoaded)
                return;
            allLoaded = true;
            foreach (var dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                string n = Path.GetFileName(dll);
                if (n.StartsWith("System.") || n.StartsWith("Microsoft.") || n.StartsWith("xunit") || n.StartsWith("testhost"))
                    continue;
                try { Assembly.LoadFrom(dll); } catch (Exception) { }
            }
        }
    }

    public partial class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }
}
