// Stand-in of Android's Bitmap (Mono.Android); see README.md. It keeps its pixels as ARGB ints.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Bitmap : Java.Lang.Object
    {
        int[] pixels = new int[0];

        public Bitmap() { }
        protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Width { get; private set; }
        public int Height { get; private set; }

        /// <summary>The name of the resource it was decoded from, for the host's `show`.</summary>
        internal string Name { get; set; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            return new Bitmap { Width = width, Height = height, pixels = new int[width * height] };
        }

        public void EraseColor(int color)
        {
            Array.Fill(pixels, color);
        }

        public int GetPixel(int x, int y) => pixels[y * Width + x];

        /// <summary>Stand-in of Android's Bitmap.Config, a Java enum.</summary>
        public sealed class Config : Java.Lang.Object
        {
            public static readonly Config Rgb565 = new Config();
            public static readonly Config Argb8888 = new Config();
            Config() { }
            Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}
