// Stand-in of Android's Matrix (Mono.Android): an affine transform. Canvas draws nothing, so it
// keeps no values.
namespace Android.Graphics
{
    public partial class Matrix : Java.Lang.Object
    {
        public void Reset()
        {
        }

        /// <summary>A rotation by degrees about (px, py).</summary>
        public void SetRotate(float degrees, float px, float py)
        {
        }

        public bool PostTranslate(float dx, float dy)
        {
            return true;
        }
    }
}
