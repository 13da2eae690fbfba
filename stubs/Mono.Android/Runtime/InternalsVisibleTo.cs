// Part of the Android stand-in: the host and the stand-ins of Android libraries reach the
// stand-in's own hooks (the UI thread, the app's process, the device links).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AndroidHost")]
[assembly: InternalsVisibleTo("Android.Support")]
[assembly: InternalsVisibleTo("OxyPlot.Android")]
[assembly: InternalsVisibleTo("Osmdroid")]
