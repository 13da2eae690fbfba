// Stand-in of Android's system side (launcher, lifecycle, input). The host's program: starts the
// app with the outside world's stand-ins, then runs one command a line from standard input (see
// Host.Run) until `quit` or the end of the input.
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (var host = Host.Start(Environment.GetEnvironmentVariable("ANDROID_DATA_DIR") ?? System.IO.Path.Combine(AppContext.BaseDirectory, "data"), Console.Out))
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                        continue;
                    Console.WriteLine("> " + line.Trim());
                    if (!host.Execute(line))
                        break;
                }
            }
            return 0;
        }
    }
}
