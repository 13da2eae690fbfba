using Android.OS;

namespace GpsChipConfigurator.MocLocService
{
    /// <summary>
    /// What a bound client gets from UbloxDroidService: the service itself.
    /// </summary>
    public class UbloxDroidServiceBinder : Binder
    {
        public UbloxDroidServiceBinder(UbloxDroidService service)
        {
            Service = service;
        }

        public UbloxDroidService Service { get; }
    }
}
