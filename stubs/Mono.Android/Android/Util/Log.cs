// Stand-in of Android's Log (Mono.Android): each line goes to standard error as "P/TAG: message",
// apart from the host's own output on standard output.
using System;

namespace Android.Util
{
    public enum LogPriority
    {
        Verbose = 2,
        Debug = 3,
        Info = 4,
        Warn = 5,
        Error = 6,
        Assert = 7,
    }

    public static partial class Log
    {
        public static int Debug(string tag, string msg) => WriteLine(LogPriority.Debug, tag, msg);
        public static int Info(string tag, string msg) => WriteLine(LogPriority.Info, tag, msg);
        public static int Warn(string tag, string msg) => WriteLine(LogPriority.Warn, tag, msg);
        public static int Error(string tag, string msg) => WriteLine(LogPriority.Error, tag, msg);
        public static int Debug(string tag, string format, params object[] args) => WriteLine(LogPriority.Debug, tag, string.Format(format, args));
        public static int Info(string tag, string format, params object[] args) => WriteLine(LogPriority.Info, tag, string.Format(format, args));
        public static int Warn(string tag, string format, params object[] args) => WriteLine(LogPriority.Warn, tag, string.Format(format, args));
        public static int Error(string tag, string format, params object[] args) => WriteLine(LogPriority.Error, tag, string.Format(format, args));

        /// <summary>
        /// Goes to standard error and returns the formatted line's length in characters; Android
        /// writes to the log buffer and returns the bytes written.
        /// </summary>
        public static int WriteLine(LogPriority priority, string tag, string msg)
        {
            string line = "VDIWEA"[priority - LogPriority.Verbose] + "/" + tag + ": " + msg;
            Console.Error.WriteLine(line);
            return line.Length;
        }
    }
}
