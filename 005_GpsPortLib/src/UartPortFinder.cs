using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GpsPortLib
{
    /// <summary>Finds serial devices as Android's serial port finders do.</summary>
    public static class UartPortFinder
    {
        /// <summary>
        /// The device files under /dev whose path starts with the device root of a driver that
        /// /proc/tty/drivers lists with type "serial".
        /// </summary>
        public static List<string> getAllDevicesPath()
        {
            var result = new List<string>();
            foreach (string line in File.ReadAllLines("/proc/tty/drivers"))
            {
                string[] words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
                if (words.Length >= 5 && words[words.Length - 1] == "serial")
                {
                    string root = words[words.Length - 4];
                    result.AddRange(Directory.GetFiles("/dev").Where(f => f.StartsWith(root)).OrderBy(f => f));
                }
            }
            return result;
        }
    }
}
