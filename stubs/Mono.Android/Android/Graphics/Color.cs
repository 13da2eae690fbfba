// Stand-in of Xamarin's Android.Graphics.Color (Mono.Android): an ARGB colour struct.
namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff); }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public static implicit operator int(Color color) => color.argb;
        public static explicit operator Color(int argb) => new Color(argb);

        /// <summary>
        /// Only a few named colours are defined here, whereas Xamarin's Color has a much larger set
        /// of named colours.
        /// </summary>
        public static Color Black => new Color(0, 0, 0);
        public static Color White => new Color(255, 255, 255);
        public static Color Red => new Color(255, 0, 0);
        public static Color Green => new Color(0, 128, 0);
        public static Color Yellow => new Color(255, 255, 0);
        public static Color Transparent => new Color(0, 0, 0, 0);
    }
}
