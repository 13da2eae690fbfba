// Stand-in of Android's Canvas (Mono.Android); see README.md. It draws nothing.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }

        public void Rotate(float degrees) { }

        public void Translate(float dx, float dy) { }
    }
}
