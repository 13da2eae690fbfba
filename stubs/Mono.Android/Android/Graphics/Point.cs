// Stand-in of Android's Point (Mono.Android).
namespace Android.Graphics
{
    public partial class Point : Java.Lang.Object
    {
        public Point() { }

        public int X { get; set; }
        public int Y { get; set; }
    }
}
