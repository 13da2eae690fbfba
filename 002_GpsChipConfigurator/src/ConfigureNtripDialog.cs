/*
 * Edits NTRIP caster settings, fetches the caster's mount point list and starts a correction
 * stream through a shared NtripClientService. The fields are filled from AppPreferences on
 * creation and all written back when OK is pressed, before any validation. Test connects without a
 * mount point to get the source table, whose names replace the spinner's contents. OK disposes and
 * recreates the client with the full settings, connects to the chosen point and reports it through
 * the callback. Connection and source table events update a status line on the UI thread.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using NmeaParser;
using NTRIP;
using NTRIP.Eventarguments;
using NTRIP.Settings;
using System.Linq;
using System.Globalization;
using System.Threading;

namespace GpsChipConfigurator
{
    class ConfigureNtripDialog : DialogFragment
    {
        /// <summary>
        /// Called with the mount point name after OK starts a connection.
        /// </summary>
        System.Action<String> _onSendKlick;
        /// <summary>
        /// Shared with the caller; each connect path disposes it and re-creates it with new
        /// settings.
        /// </summary>
        NtripClientService _client;

        public ConfigureNtripDialog()
        {
        }

        public static ConfigureNtripDialog NewInstance(System.Action<string> onSendKlick, NtripClientService client)
        {
            var frag = new ConfigureNtripDialog { _onSendKlick = onSendKlick, _client = client };
            return frag;
        }

        public override  Android.App.Dialog OnCreateDialog(Bundle savedInstanceState) 
        {
            base.OnCreate(savedInstanceState);
            Android.App.Dialog Dialog = null;
            AlertDialog.Builder b = new AlertDialog.Builder(Activity);
            View _view = Activity.LayoutInflater.Inflate(Resource.Layout.fragment_configure_ntrip, null);
            AppPreferences ap = new AppPreferences(Application.Context);
            var EditTextAdress = _view.FindViewById<EditText>(Resource.Id.editTextAdress);
            var EditTextPort = _view.FindViewById<EditText>(Resource.Id.editTextPort);
            var EditTextUsername = _view.FindViewById<EditText>(Resource.Id.editTextUsername);
            var EditTextPassword = _view.FindViewById<EditText>(Resource.Id.editTextPassword);
            var TextViewProblem = _view.FindViewById<TextView>(Resource.Id.textViewProblem);
            var IsUseManualPosCheck = _view.FindViewById<CheckBox>(Resource.Id.CheckBoxIsUseManualPosition);
            var EditTextLongitude = _view.FindViewById<TextView>(Resource.Id.EditTextLongitude);
            var EditTextLatitude = _view.FindViewById<TextView>(Resource.Id.EditTextLatitude);
            var EditTextAltitude = _view.FindViewById<TextView>(Resource.Id.EditTextAltitude);
            var EditTextGeoidSep = _view.FindViewById<TextView>(Resource.Id.EditTextGeoidSep);
            // Any exception while filling the fields is swallowed, so the fields after the failing
            // one keep their layout text.
            try
            {
                EditTextAdress.Text = ap.GetAdressNtrip();
                EditTextPort.Text = ap.GetPortNtrip();
                EditTextUsername.Text = ap.GetUsernameNtrip();
                EditTextPassword.Text = ap.GetPasswordNtrip();

                IsUseManualPosCheck.Checked = ap.GetIsUseManualPositionr();
                EditTextLongitude.Text = ap.GetManualPositionLongitude();
                EditTextLatitude.Text = ap.GetManualPositionLatitude();
                EditTextAltitude.Text = ap.GetManualPositionAltitude();
                EditTextGeoidSep.Text = ap.GetManualPositionGeoidSep();
            }
            catch (System.Exception) { }
           
            var spinerPoints =_view.FindViewById<Spinner>(Resource.Id.spinnerPoints);
            string[] points = ap.GetPointsNtrip();
           
            // The saved points come back from a string set in no fixed order. Sorting with the
            // same comparer used on save makes the stored selected index point at the same name
            // again.
            System.Array.Sort(points, StringComparer.InvariantCulture);
            // установить адаптер в качестве источника данных для Spinner 
            ArrayAdapter<string> scaleAdapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, points);
            scaleAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinerPoints.Adapter = scaleAdapter;
            var selectedIndex = ap.GetSelectedPointNtrip();
            spinerPoints.SetSelection(selectedIndex);

            var buttonOk = _view.FindViewById<Button>(Resource.Id.button_ok_Ntrip);
            buttonOk.Click += delegate
            {
                // Every field is saved before validation, including invalid ones, so a rejected
                // entry is still shown next time.
                TextViewProblem.Text = "";
                ap.SaveAdressNtrip(EditTextAdress.Text);
                ap.SavePortNtrip(EditTextPort.Text);
                ap.SaveUsernameNtrip(EditTextUsername.Text);
                ap.SavePasswordNtrip(EditTextPassword.Text);
                ap.SaveSelectedPointNtrip(spinerPoints.SelectedItemPosition);
                ap.SaveIsUseManualPosition(IsUseManualPosCheck.Checked);
                ap.SaveManualPositionLongitude(EditTextLongitude.Text);
                ap.SaveManualPositionLatitude(EditTextLatitude.Text);
                ap.SaveManualPositionAltitude(EditTextAltitude.Text);
                ap.SaveManualPositionGeoidSep(EditTextGeoidSep.Text);

                // Saves whatever the spinner currently lists, which after a Test is the fetched
                // source table.
                string[] PointItems = new string[spinerPoints.Adapter.Count];
                for (int i = 0; i < spinerPoints.Adapter.Count; i++)
                {
                    PointItems[i] = spinerPoints.Adapter.GetItem(i).ToString();
                }
                System.Array.Sort(PointItems, StringComparer.InvariantCulture);
                ap.SavePointsNtrip(PointItems);
                // SelectedItem is null when the list is empty. A mount point, an address and a
                // port are all required before anything connects.
                if (spinerPoints.SelectedItem == null || String.IsNullOrEmpty(EditTextAdress.Text) || String.IsNullOrEmpty(EditTextPort.Text))
                {
                    TextViewProblem.Text = "Connection data error";
                    return;
                }
                var mountPointString = spinerPoints.SelectedItem.ToString();
                var Longitude = 0.0;
                var Latitude = 0.0;
                var Altitude = 0.0;
                var GeoidSep = 0.0;
                // When manual position is off, the coordinates stay 0.0 and the generator is still
                // built with those zeros.
                if (IsUseManualPosCheck.Checked)
                {
                    try
                    {
                        // Invariant culture expects a dot as the decimal separator. "55.75"
                        // parses, while "55,75" or an empty field throws and ends the handler with
                        // the error text.
                        Longitude = System.Convert.ToDouble(EditTextLongitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                        Latitude = System.Convert.ToDouble(EditTextLatitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                        Altitude = System.Convert.ToDouble(EditTextAltitude.Text, System.Globalization.CultureInfo.InvariantCulture);
                        GeoidSep = System.Convert.ToDouble(EditTextGeoidSep.Text, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (System.Exception)
                    {
                        TextViewProblem.Text = "Connection data error";
                        return;
                    }
                }

                // Port text such as "2101" parses, while "21o1" or a value beyond int range fails
                // here.
                if (!int.TryParse(EditTextPort.Text, out int port))
                {
                    TextViewProblem.Text = "Connection data error";
                    return;
                }
                var generator = new NtripGGAGenerator(Latitude, Longitude, Altitude, GeoidSep);
                var settings = new ClientSettings
                {
                    IPorHost = EditTextAdress.Text,
                    PortNumber = port,
                    NTRIPUser = new NTRIPUser(EditTextUsername.Text, EditTextPassword.Text),
                    UseManualPosition = IsUseManualPosCheck.Checked,
                    SendmanualpositionGGA = generator
                };
                // Disposing first drops the previous connection before Create applies the new
                // settings; Connect then requests the selected mount point.
                _client.Dispose();
                _client.Create(settings);   
                _client.Connect(mountPointString);
                // The callback runs right after Connect is called, not after the connection is
                // confirmed. Confirmation arrives later through ConnectionExceptionEvent.
                _onSendKlick.Invoke(mountPointString);
            };

            var buttonTestNtripSettings = _view.FindViewById<Button>(Resource.Id.button_Test_Ntrip_Settings);
            buttonTestNtripSettings.Click += delegate
            {
                if (String.IsNullOrEmpty(EditTextAdress.Text) || String.IsNullOrEmpty(EditTextPort.Text))
                {
                    TextViewProblem.Text = "Connection data error";
                    return;
                }
                if (!int.TryParse(EditTextPort.Text, out int port))
                {
                    TextViewProblem.Text = "Connection data error";
                    return;
                }
                TextViewProblem.Text = "";
                // With no mount point, the request is for the caster's source table, whose result
                // is handled by SourceTableReceived below.
                var settings = new ClientSettings
                {
                    IPorHost = EditTextAdress.Text,
                    PortNumber =  port,
                    NTRIPUser = new NTRIPUser(EditTextUsername.Text, EditTextPassword.Text),
                    NTRIPMountPoint = ""
                };

                _client.Dispose();
                _client.Create(settings);
                _client.Connect(); 
            };
            
            // Sorts the names with the same comparer as the saved list, then swaps in a new
            // adapter on the UI thread. Activity?. skips the update if the fragment is no longer
            // attached. The OK handler later reads these names through spinerPoints.Adapter.
            EventHandler<SourceTableArgs> SourceTableReceived = (o, args) => {
                string[] pointsNames = args.MountPoints.Select(x => x.Name)
                                                            .ToArray();
                System.Array.Sort(pointsNames, StringComparer.InvariantCulture);

                new Thread(new ThreadStart(delegate
                {
                    Activity?.RunOnUiThread((Action)(() =>
                    {
                        scaleAdapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, pointsNames);
                        scaleAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                        spinerPoints.Adapter = scaleAdapter;
                        TextViewProblem.Text = "Source table received";
                    }));
                })).Start();
            };
            
            EventHandler<ConnectionExceptionArgs> ConnectionException = (o, args) => {

                // ConnectionFailure.No means there is nothing to show, so it is dropped before any
                // thread is started.
                if (args.ConnectionFailure == ConnectionFailure.No) return;
                new Thread(new ThreadStart(delegate
                {
                    Activity?.RunOnUiThread((System.Action)(() =>
                    {

                        // Known failure kinds take precedence. The exception message is shown only
                        // for other kinds, and plain "Error" appears when there is no exception.
                        if (args.ConnectionFailure == ConnectionFailure.Connected)
                        {
                            TextViewProblem.Text = "Сonnection established";
                        }
                        else if (args.ConnectionFailure == ConnectionFailure.MountPointFailure)
                        {
                            TextViewProblem.Text = "Mount point Error";
                        }
                        else if (args.ConnectionFailure == ConnectionFailure.AuthFailure)
                        {
                            TextViewProblem.Text = "Authorisation Error";
                        }
                        else if (args.Exception != null)
                        {
                            TextViewProblem.Text = args.Exception.Message;
                        }
                        else
                        {
                            TextViewProblem.Text = "Error";
                        }
                    }));
                })).Start();
            };

            var buttonCancel = _view.FindViewById<Button>(Resource.Id.button_cancel_Ntrip);
            buttonCancel.Click += delegate
            {
                // Both handlers stay attached to the shared client from dialog creation until
                // Cancel removes them here.
                _client.ConnectionExceptionEvent -= ConnectionException;
                _client.SourceTableReceivedEvent -= SourceTableReceived;
                Dialog?.Dismiss();
            };

            var buttonAbort= _view.FindViewById<Button>(Resource.Id.button_abort_Ntrip);
            // Abort drops the connection but leaves the dialog open and its handlers attached.
            buttonAbort.Click += delegate
            {
                TextViewProblem.Text = "";
                _client.Dispose();
            };

            _client.ConnectionExceptionEvent += ConnectionException;
            _client.SourceTableReceivedEvent += SourceTableReceived;

            b.SetView(_view);
            Dialog = b.Create();
            Dialog.SetCanceledOnTouchOutside(false);
            return Dialog;
        }
    }
}
