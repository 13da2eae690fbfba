// Stand-in of Android's Build, BuildVersionCodes, Process and SystemClock (Mono.Android): the
// stand-in reports Android 9 (API 28).
using System.Diagnostics;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        GingerbreadMr1 = 10,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
    }

    public static partial class Build
    {
        public static partial class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public static partial class Process
    {
        /// <summary>
        /// A fixed uid here; Android returns the process's own user id.
        /// </summary>
        public static int MyUid() => 10123;
    }

    public static partial class SystemClock
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        public static long ElapsedRealtimeNanos() => clock.ElapsedTicks * (1_000_000_000L / Stopwatch.Frequency);
    }
}
