// Stand-in of Android's Matrix (Mono.Android): an affine transform [a b tx; c d ty].
using System;

namespace Android.Graphics
{
    public partial class Matrix : Java.Lang.Object
    {
        float a = 1, b, c, d = 1, tx, ty;

        public void Reset()
        {
            a = d = 1; b = c = tx = ty = 0;
        }

        /// <summary>A rotation by degrees about (px, py).</summary>
        public void SetRotate(float degrees, float px, float py)
        {
            double r = degrees * Math.PI / 180;
            float cos = (float)Math.Cos(r), sin = (float)Math.Sin(r);
            a = cos; b = -sin; c = sin; d = cos;
            tx = px - cos * px + sin * py;
            ty = py - sin * px - cos * py;
        }

        public bool PostTranslate(float dx, float dy)
        {
            tx += dx; ty += dy;
            return true;
        }
    }
}
