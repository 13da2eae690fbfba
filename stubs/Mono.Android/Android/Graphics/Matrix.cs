// Stand-in of Android's Matrix (Mono.Android): an affine transform, x' = a x + b y + c, y' = d x + e y + f.
using System;

namespace Android.Graphics
{
    public partial class Matrix : Java.Lang.Object
    {
        float a = 1, b, c, d, e = 1, f;

        public void Reset()
        {
            a = e = 1;
            b = c = d = f = 0;
        }

        /// <summary>A rotation by degrees about (px, py).</summary>
        public void SetRotate(float degrees, float px, float py)
        {
            float cos = (float)Math.Cos(degrees * Math.PI / 180), sin = (float)Math.Sin(degrees * Math.PI / 180);
            a = cos; b = -sin; c = px - cos * px + sin * py;
            d = sin; e = cos; f = py - sin * px - cos * py;
        }

        public bool PostTranslate(float dx, float dy)
        {
            c += dx;
            f += dy;
            return true;
        }

        /// <summary>The rotation's angle in degrees (-180..180].</summary>
        internal float Degrees => (float)(Math.Atan2(d, a) * 180 / Math.PI);

        internal (float X, float Y) Map(float x, float y) => (a * x + b * y + c, d * x + e * y + f);
    }
}
