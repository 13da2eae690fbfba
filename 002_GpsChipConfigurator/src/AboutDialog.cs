/*
 * Shows a modal about box with hardware, software, extension and app version strings. The four
 * values are stored in the fragment's Arguments bundle, and OnCreateDialog reads them back from
 * there instead of relying only on the fields. This keeps them available when Android recreates
 * the fragment through the parameterless constructor. The OK button dismisses the dialog, and
 * touches outside it do not.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    public class AboutDialog : DialogFragment
    {
        private string hwVer;
        private string swVer;
        private string extencion;
        private string versionName;

        /// <summary>
        /// Android uses this to recreate the fragment, and the values then come from Arguments.
        /// </summary>
        public AboutDialog()
        {
        }

        public AboutDialog(string hwVer, string swVer, string extencion, string version)
        {
            this.hwVer = hwVer;
            this.swVer = swVer;
            this.extencion = extencion;
            versionName = version;
            Bundle args = new Bundle();
            args.PutString("hwVer", hwVer);
            args.PutString("swVer", swVer);
            args.PutString("extencion", extencion);
            args.PutString("versionName", version);
            Arguments = args;
        }

        public static AboutDialog NewInstance(string hwVer, string swVer, string extencion, string version)
        {
            return new AboutDialog(hwVer, swVer, extencion, version);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (Arguments != null)
            {
                hwVer = Arguments.GetString("hwVer");
                swVer = Arguments.GetString("swVer");
                extencion = Arguments.GetString("extencion");
                versionName = Arguments.GetString("versionName");
            }
            // The OK click handler captures this variable while it is still null. The handler can
            // only run after Create has assigned it, so it dismisses the built dialog.
            AlertDialog Dialog = null;
            AlertDialog.Builder b = new AlertDialog.Builder(Activity);
            View _view = Activity.LayoutInflater.Inflate(Resource.Layout.fragment_about, null);
            // If inflation yields null, the builder still creates a dialog, but it has no content
            // and no OK button.
            if (_view != null)
            {
                Button buttonOk = _view.FindViewById<Button>(Resource.Id.button_ok);
                buttonOk.Click += delegate
                {
                    Dialog?.Dismiss();
                };
                b.SetView(_view);
                _view.FindViewById<TextView>(Resource.Id.textView_sw).Text = swVer;
                _view.FindViewById<TextView>(Resource.Id.textView_hw).Text = hwVer;
                _view.FindViewById<TextView>(Resource.Id.textView_ext).Text= extencion;
                _view.FindViewById<TextView>(Resource.Id.textViewVersionName).Text = versionName;
            }
            Dialog = b.Create();
            Dialog.SetCanceledOnTouchOutside(false);
            return Dialog;
        }
    }
}
