// Stand-in of the osmdroid binding (Org.Osmdroid.Config): the process-wide configuration.
namespace Org.Osmdroid.Config
{
    public class Configuration
    {
        public static Configuration Instance { get; } = new Configuration();

        public string UserAgentValue { get; set; }
        public Java.IO.File OsmdroidTileCache { get; set; }
        public Java.IO.File OsmdroidBasePath { get; set; }
    }
}
