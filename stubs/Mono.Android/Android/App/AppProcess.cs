// Part of the Android stand-in (no Android counterpart): the app's process. It holds what Android's
// system keeps for the app: the Application, its activities, the registered receivers, the
// running services, the system services and the app's data folder. The host resets it per start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    internal static class AppProcess
    {
        class ServiceRecord
        {
            public Service Service;
            public IBinder Binder;
            public readonly List<IServiceConnection> Connections = new List<IServiceConnection>();
        }

        static readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();
        static readonly Dictionary<Type, ServiceRecord> services = new Dictionary<Type, ServiceRecord>();
        static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();

        public static Application Application;
        public static string DataDir;
        public static string PackageName = "app";
        public static string VersionName = "1.0";
        public static readonly Resources Resources = new Resources();
        public static readonly AssetManager Assets = new AssetManager();
        public static readonly ContentResolver ContentResolver = new ContentResolver();
        public static readonly PackageManager PackageManager = new PackageManager();
        public static readonly List<Activity> Activities = new List<Activity>();

        public static Activity TopActivity { get { lock (Activities) return Activities.LastOrDefault(); } }

        /// <summary>Starts the app's process: the UI thread, the data folder, the manifest's package.</summary>
        public static void Start(string dataDir)
        {
            Looper.PrepareMainLooper();
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            string manifest = Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
            if (File.Exists(manifest))
            {
                XNamespace android = Android.Util.XmlAttributeSet.AndroidNs;
                var root = XDocument.Load(manifest).Root;
                PackageName = (string)root.Attribute("package") ?? PackageName;
                VersionName = (string)root.Attribute(android + "versionName") ?? VersionName;
            }
        }

        /// <summary>Ends the process: the UI thread stops and all its state is dropped.</summary>
        public static void Stop()
        {
            Looper.MainLooper?.Quit();
            lock (Activities) Activities.Clear();
            lock (receivers) receivers.Clear();
            lock (services) services.Clear();
            lock (systemServices) systemServices.Clear();
            Android.Content.SharedPreferences.CloseAll();
            Application = null;
        }

        /// <summary>A folder under the app's data folder, made if missing.</summary>
        public static Java.IO.File Dir(string name)
        {
            string path = Path.Combine(DataDir, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        /// <summary>A system service; the host may put its own (e.g. the USB manager with a device).</summary>
        public static Java.Lang.Object GetSystemService(Context context, string name)
        {
            if (name == Context.LayoutInflaterService)
                return new LayoutInflater(context);
            lock (systemServices)
            {
                if (!systemServices.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        Context.UsbService => new Android.Hardware.Usb.UsbManager(),
                        Context.AppOpsService => new AppOpsManager(),
                        Context.LocationService => new Android.Locations.LocationManager(),
                        _ => null,
                    };
                    systemServices[name] = service;
                }
                return service;
            }
        }

        public static void Post(Action action) => Looper.MainLooper?.Post(action);

        public static Intent RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers) receivers.Add((context, receiver, filter));
            // Always null here, where Android hands back the latest sticky broadcast that matches
            // the filter.
            return null;
        }

        public static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            // A receiver that was never registered is ignored here, where Android throws
            // IllegalArgumentException.
            lock (receivers) receivers.RemoveAll(r => r.Receiver == receiver);
        }

        /// <summary>Delivers the intent on the UI thread to each receiver whose filter has its action.</summary>
        public static void SendBroadcast(Intent intent)
        {
            List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> targets;
            lock (receivers) targets = receivers.Where(r => r.Filter.HasAction(intent.Action)).ToList();
            foreach (var r in targets)
                Post(() => r.Receiver.OnReceive(r.Context, intent));
        }

        static ServiceRecord Running(Type type, bool create)
        {
            lock (services)
            {
                if (services.TryGetValue(type, out var record) || !create)
                    return record;
                var service = (Service)Activator.CreateInstance(type);
                services[type] = record = new ServiceRecord { Service = service };
                service.OnCreate();
                return record;
            }
        }

        public static bool BindService(Context context, Intent intent, IServiceConnection conn, Bind flags)
        {
            var record = Running(intent.Component, flags.HasFlag(Bind.AutoCreate));
            if (record == null)
                return false;
            if (record.Binder == null)
                record.Binder = record.Service.OnBind(intent);
            record.Connections.Add(conn);
            var binder = record.Binder;
            Post(() => conn.OnServiceConnected(new ComponentName(context, intent.Component), binder));
            return true;
        }

        public static void UnbindService(IServiceConnection conn)
        {
            // A connection bound to no service is ignored here, where Android throws
            // IllegalArgumentException.
            lock (services)
                foreach (var entry in services.ToList())
                    if (entry.Value.Connections.Remove(conn))
                        StopIfIdle(entry.Key, entry.Value);
        }

        public static bool StopService(Intent intent)
        {
            lock (services)
            {
                if (!services.TryGetValue(intent.Component, out var record))
                    return false;
                StopIfIdle(intent.Component, record);
                return true;
            }
        }

        static void StopIfIdle(Type type, ServiceRecord record)
        {
            if (record.Connections.Count > 0)
                return;
            services.Remove(type);
            record.Service.OnDestroy();
        }

        /// <summary>On the UI thread: creates the activity and resumes it.</summary>
        public static Activity Launch(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            lock (Activities) Activities.Add(activity);
            activity.PerformCreate();
            // Android runs onStart between onCreate and onResume; this stub has no such call for
            // the activity.
            activity.PerformResume();
            return activity;
        }

        /// <summary>On the UI thread: ends the activity.</summary>
        public static void Finish(Activity activity)
        {
            lock (Activities) Activities.Remove(activity);
            activity.PerformPause();
            activity.PerformStop();
            activity.PerformDestroy();
        }
    }
}
