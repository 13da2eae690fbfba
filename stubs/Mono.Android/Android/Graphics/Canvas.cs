// Stand-in of Android's Canvas (Mono.Android); see README.md. It paints no pixels: it records where
// each bitmap is drawn (its centre and turn), which the host's `show` reads.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal List<(Bitmap Bitmap, float X, float Y, float Degrees)> Drawn { get; } = new List<(Bitmap, float, float, float)>();

        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint)
        {
            var centre = matrix.Map(bitmap.Width / 2f, bitmap.Height / 2f);
            Drawn.Add((bitmap, centre.X, centre.Y, matrix.Degrees));
        }

        public void Rotate(float degrees) { }

        public void Translate(float dx, float dy) { }
    }
}
