// Replacement of the NTRIP client library's settings (NTRIP.Settings): where to connect, as whom,
// and which position to report.
namespace NTRIP.Settings
{
    public class ClientSettings
    {
        public string IPorHost { get; set; }
        public int PortNumber { get; set; }
        public NTRIPUser NTRIPUser { get; set; }
        public string NTRIPMountPoint { get; set; }
        /// <summary>When set, the caster gets SendmanualpositionGGA's sentence instead of the receiver's latest GGA.</summary>
        public bool UseManualPosition { get; set; }
        public NTRIP.NtripGGAGenerator SendmanualpositionGGA { get; set; }
    }

    public class NTRIPUser
    {
        public NTRIPUser(string userName, string userPassword)
        {
            UserName = userName;
            UserPassword = userPassword;
        }

        public string UserName { get; }
        public string UserPassword { get; }
    }
}
