// Stand-in of Android's system side (launcher, lifecycle, input). The host's in-process API, which
// the program and the tests use: Start loads the app beside the program, starts the outside world's
// stand-ins (the u-blox receiver as a USB device, as a bonded Bluetooth device and, in Bluetooth range,
// an unbonded one, and as a serial device through a pseudo-terminal; the NTRIP caster), creates the
// Application and the launcher activity, and Run performs one command on the UI thread: show | page N |
// tap ID [POS] | type ID TEXT | select ID POS | menu ID | button TEXT | back | wait MS | unplug (the
// USB receiver is detached) | quit
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Hardware.Usb;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using OutsideWorld;

namespace AndroidHost
{
    public sealed class Host : IDisposable
    {
        readonly TextWriter console;
        readonly List<string> toasts = new List<string>();
        UsbDevice usb;

        Host(TextWriter console) { this.console = TextWriter.Synchronized(console); }

        public UbloxReceiver Receiver { get; private set; }
        public NtripCaster Caster { get; private set; }
        public PtyLink Uart { get; private set; }
        public Activity Activity => AppProcess.TopActivity;
        public IReadOnlyList<string> Toasts { get { lock (toasts) return toasts.ToArray(); } }
        public IReadOnlyList<Location> Locations
        {
            get
            {
                var manager = (LocationManager)AppProcess.GetSystemService(null, Context.LocationService);
                lock (manager.TestLocations) return manager.TestLocations.ToArray();
            }
        }

        /// <summary>Starts the app; its data folder is dataDir, or a new temporary folder.</summary>
        public static Host Start(string dataDir = null, TextWriter console = null)
        {
            var host = new Host(console ?? Console.Out);
            host.Boot(dataDir ?? Path.Combine(Path.GetTempPath(), "androidhost-" + Guid.NewGuid().ToString("N")));
            return host;
        }

        void Boot(string dataDir)
        {
            var app = LoadApp();
            var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            AppProcess.Start(dataDir);
            Toast.Shown = text =>
            {
                lock (toasts) toasts.Add(text);
                console.WriteLine("Toast: " + text);
            };

            Receiver = new UbloxReceiver(console);
            Receiver.Start();
            usb = new UsbDevice("/dev/bus/usb/001/002", 0x1546, 0x01A8, 1002);
            Connect(usb.Link);
            UsbManager().Attach(usb);
            BluetoothAdapter.DefaultAdapter = new BluetoothAdapter();
            foreach (var bluetooth in new[] { new BluetoothDevice("u-blox receiver", "00:1B:C1:01:A8:01", Bond.Bonded), new BluetoothDevice("u-blox receiver 2", "00:1B:C1:01:A8:02", Bond.None) })
            {
                Connect(bluetooth.Link);
                BluetoothAdapter.DefaultAdapter.Add(bluetooth);
            }
            try
            {
                Caster = NtripCaster.FromEnvironment(console);
                Caster.Start();
            }
            catch (Exception e)
            {
                console.WriteLine("caster: not started: " + e.Message);
                Caster = null;
            }
            try
            {
                Uart = new PtyLink(Environment.GetEnvironmentVariable("UART_DEVICE") ?? "/dev/ttyS9", Receiver, console);
                Uart.Start();
            }
            catch (Exception e)
            {
                console.WriteLine("pty: not started: " + e.Message);
                Uart = null;
            }

            Ui(() =>
            {
                var type = app.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null);
                AppProcess.Application = type != null ? (Application)Activator.CreateInstance(type) : new Application();
                AppProcess.Application.OnCreate();
                AppProcess.Launch(launcher);
            });
            Ui(() => { }); // the pages, made after the activity's OnCreate
        }

        static UsbManager UsbManager() => (UsbManager)AppProcess.GetSystemService(null, Context.UsbService);

        void Connect(DeviceLink link)
        {
            link.ToDevice = data => Receiver.Input(data, 0, data.Length);
            Receiver.Output += link.FromDevice;
        }

        /// <summary>The app's assembly: the one beside the program that names its Resource class with IsApplication.</summary>
        static Assembly LoadApp()
        {
            foreach (var dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                string name = Path.GetFileName(dll);
                if (name.StartsWith("System.") || name.StartsWith("Microsoft.") || name.StartsWith("xunit") || name.StartsWith("testhost"))
                    continue;
                try
                {
                    var assembly = Assembly.LoadFrom(dll);
                    if (assembly.GetCustomAttribute<ResourceDesignerAttribute>()?.IsApplication == true)
                        return assembly;
                }
                catch (BadImageFormatException) { }
            }
            throw new InvalidOperationException("No app assembly beside " + AppContext.BaseDirectory);
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public void Ui(Action action) => Looper.MainLooper.Send(action);

        public T Ui<T>(Func<T> func)
        {
            T result = default;
            Ui(() => { result = func(); });
            return result;
        }

        /// <summary>The view with this id name in the top dialog or the activity; null if none.</summary>
        public T Find<T>(string id) where T : View => Ui(() => FindView(id) as T);

        /// <summary>Waits until the condition, checked on the UI thread, holds; false after the timeout.</summary>
        public bool WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!Ui(condition))
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Runs one command and prints what it prints; false after quit or once the app has no activity left.</summary>
        public bool Execute(string command)
        {
            string output = Run(command);
            if (output.Length > 0)
                console.Write(output);
            return command.Trim() != "quit" && Activity != null;
        }

        /// <summary>Runs one command; returns what it prints (the screen for show, else errors only).</summary>
        public string Run(string command)
        {
            var parts = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string verb = parts.Length > 0 ? parts[0] : "";
            string arg = parts.Length > 1 ? parts[1] : null;
            string rest = parts.Length > 2 ? parts[2] : null;
            string tail = command.Trim().Length > verb.Length ? command.Trim().Substring(verb.Length).Trim() : "";
            try
            {
                switch (verb)
                {
                    case "show": return Ui(Screen);
                    case "page": Ui(() => Pager().CurrentItem = int.Parse(arg)); return "";
                    case "tap": Ui(() => Tap(arg, rest)); return "";
                    // The whole text is set in one step, so no key events reach the view as they
                    // would when typing on a device.
                    case "type": Ui(() => ((TextView)Required(arg)).Text = rest ?? ""); return "";
                    case "select": Ui(() => ((Spinner)Required(arg)).SetSelection(int.Parse(rest))); return "";
                    case "menu": Ui(() => Menu(tail)); return "";
                    case "button": Ui(() => Button(tail)); return "";
                    case "back": Ui(Back); return "";
                    case "wait": Thread.Sleep(int.Parse(arg)); return "";
                    case "unplug": return UsbManager().Detach(usb) ? "" : "error: the USB receiver is not plugged in\n";
                    case "quit": return "";
                    default: return "error: unknown command " + verb + "\n";
                }
            }
            catch (Exception e)
            {
                return "error: " + e.GetType().Name + ": " + e.Message + "\n";
            }
        }

        View FindView(string name)
        {
            int id = AppProcess.Resources.GetIdentifier(name, "id", null);
            if (id == 0)
                throw new ArgumentException("no id named " + name);
            return Activity.TopDialog?.FindViewById(id) ?? Activity.FindViewById(id);
        }

        View Required(string name) => FindView(name) ?? throw new ArgumentException("no view " + name + " on the screen");

        ViewPager Pager() => FindPager(Activity.ContentView) ?? throw new InvalidOperationException("no pager");

        static ViewPager FindPager(View view)
        {
            if (view is ViewPager pager)
                return pager;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (FindPager(group.GetChildAt(i)) is ViewPager found)
                        return found;
            return null;
        }

        void Tap(string name, string position)
        {
            var view = Required(name);
            if (!view.Enabled)
                throw new InvalidOperationException(name + " is disabled");
            if (position != null && view is AdapterView list)
            {
                int pos = int.Parse(position);
                if (list is Spinner spinner)
                    spinner.SetSelection(pos);
                else
                    list.PerformItemClick(list.RawAdapter.GetView(pos, null, list), pos, list.RawAdapter.GetItemId(pos));
                return;
            }
            if (view is CompoundButton box)
                box.Toggle();
            view.PerformClick();
        }

        void Menu(string name)
        {
            var menu = Activity.OptionsMenu ?? throw new InvalidOperationException("no options menu");
            int id = AppProcess.Resources.GetIdentifier(name, "id", null);
            var item = menu.Items.FirstOrDefault(i => id != 0 && i.ItemId == id) ?? menu.Items.FirstOrDefault(i => string.Equals(i.Title, name, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("no menu item " + name);
            // OnPrepareOptionsMenu runs here before every item selection, whereas Android calls it
            // when the menu is about to be shown.
            Activity.OnPrepareOptionsMenu(menu);
            Activity.OnOptionsItemSelected(item);
        }

        void Button(string text)
        {
            var dialog = Activity.TopDialog;
            if (dialog is AlertDialog alert && alert.Buttons.Any(b => string.Equals(b.Text, text, StringComparison.OrdinalIgnoreCase)))
            {
                alert.Press(alert.Buttons.First(b => string.Equals(b.Text, text, StringComparison.OrdinalIgnoreCase)).Type);
                return;
            }
            var button = Views(dialog?.ContentView ?? Activity.ContentView).OfType<Button>().FirstOrDefault(b => string.Equals(b.Text, text, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("no button " + text);
            if (!button.Enabled)
                throw new InvalidOperationException(text + " is disabled");
            button.PerformClick();
        }

        void Back()
        {
            var dialog = Activity.TopDialog;
            if (dialog != null) dialog.Cancel();
            else Activity.OnBackPressed();
        }

        static IEnumerable<View> Views(View view)
        {
            if (view == null)
                yield break;
            yield return view;
            if (view is ViewGroup group && !(view is AdapterView))
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var child in Views(group.GetChildAt(i)))
                        yield return child;
        }

        /// <summary>The top dialog, or else the pager's current page: each view with an id or a state.</summary>
        string Screen()
        {
            var sb = new StringBuilder();
            var activity = Activity;
            if (activity == null)
                return "(no activity)\n";
            var dialog = activity.TopDialog;
            if (dialog != null)
            {
                var alert = dialog as AlertDialog;
                sb.Append("Dialog").Append(dialog.Title != null ? ": " + dialog.Title : "").AppendLine();
                if (alert?.Message != null)
                    sb.Append("  ").AppendLine(alert.Message);
                Print(dialog.ContentView, sb);
                if (alert != null && alert.Buttons.Count > 0)
                    sb.Append("  buttons: ").AppendLine(string.Join(" ", alert.Buttons.Select(b => "[" + b.Text + "]")));
                return sb.ToString();
            }
            var pager = FindPager(activity.ContentView);
            if (pager != null)
            {
                var page = pager.CurrentPage as Fragment;
                sb.Append("Page ").Append(pager.CurrentItem).Append(" of ").Append(pager.Adapter?.Count ?? 0).Append(": ").AppendLine(page?.GetType().Name);
                Print(page?.View, sb);
            }
            else
                Print(activity.ContentView, sb);
            if (activity.OptionsMenu is Android.Views.Menu menu && menu.Items.Count > 0)
                sb.Append("  menu: ").AppendLine(string.Join(", ", menu.Items.Select(i => i.Title + (i.IsCheckable ? (i.IsChecked ? " [x]" : " [ ]") : ""))));
            return sb.ToString();
        }

        static void Print(View root, StringBuilder sb)
        {
            foreach (var view in Views(root))
            {
                string state = view.Describe();
                if (view.Id == 0 && (state.Length == 0 || state == "\"\""))
                    continue;
                string name = view.Id != 0 ? AppProcess.Resources.GetResourceEntryName(view.Id) : "-";
                sb.Append("  ").Append(name).Append(' ').Append(view.GetType().Name);
                if (state.Length > 0)
                    sb.Append(' ').Append(state);
                if (!view.Enabled)
                    sb.Append(" (disabled)");
                if (view.Visibility != ViewStates.Visible)
                    sb.Append(" (").Append(view.Visibility.ToString().ToLowerInvariant()).Append(')');
                sb.AppendLine();
            }
        }

        public void Dispose()
        {
            try
            {
                Ui(() =>
                {
                    foreach (var activity in AppProcess.Activities.ToArray().Reverse())
                        AppProcess.Finish(activity);
                });
            }
            catch (Exception e)
            {
                console.WriteLine("error: stopping the app: " + e.Message);
            }
            AppProcess.Stop();
            Toast.Shown = text => Console.WriteLine("Toast: " + text);
            Uart?.Dispose();
            Caster?.Dispose();
            Receiver?.Dispose();
        }
    }
}
