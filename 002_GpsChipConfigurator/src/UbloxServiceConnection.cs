using Android.Content;
using Android.OS;

namespace GpsChipConfigurator.MocLocService
{
    /// <summary>
    /// The connection FragmentMain binds UbloxDroidService with; Binder is set once the service is
    /// connected.
    /// </summary>
    public class UbloxServiceConnection : Java.Lang.Object, IServiceConnection
    {
        public UbloxDroidServiceBinder Binder { get; private set; }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            Binder = service as UbloxDroidServiceBinder;
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            Binder = null;
        }
    }
}
