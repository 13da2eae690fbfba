// Stand-in of mapsforge's Android graphics (Java side): AndroidGraphicFactory (INSTANCE,
// createInstance, getBitmap, createTileBitmap) and AndroidBitmap/AndroidTileBitmap, which hold an
// Android.Graphics.Bitmap.
using Android.App;
using Java.Interop;
using NativeBitmap = Android.Graphics.Bitmap;

namespace Mapsforge.Java.Graphics
{
    [JavaStandIn("org/mapsforge/map/android/graphics/AndroidGraphicFactory", "org/mapsforge/core/graphics/GraphicFactory")]
    public class AndroidGraphicFactory
    {
        public static AndroidGraphicFactory INSTANCE;

        AndroidGraphicFactory() { }

        [JavaMember("createInstance", "(Landroid/app/Application;)V")]
        public static void CreateInstance(Application application)
        {
            INSTANCE = new AndroidGraphicFactory();
        }

        [JavaMember("getBitmap", "(Lorg/mapsforge/core/graphics/Bitmap;)Landroid/graphics/Bitmap;")]
        public static NativeBitmap GetBitmap(AndroidBitmap bitmap) => bitmap.bitmap;

        [JavaMember("createTileBitmap", "(IZ)Lorg/mapsforge/core/graphics/TileBitmap;")]
        public AndroidTileBitmap CreateTileBitmap(int tileSize, bool isTransparent) => new AndroidTileBitmap(tileSize, isTransparent);
    }

    [JavaStandIn("org/mapsforge/map/android/graphics/AndroidBitmap", "org/mapsforge/core/graphics/Bitmap")]
    public class AndroidBitmap
    {
        public NativeBitmap bitmap;
    }

    [JavaStandIn("org/mapsforge/map/android/graphics/AndroidTileBitmap", "org/mapsforge/core/graphics/TileBitmap")]
    public class AndroidTileBitmap : AndroidBitmap
    {
        public AndroidTileBitmap(int tileSize, bool isTransparent)
        {
            // Each call makes a new Android bitmap, whereas mapsforge reuses freed tile bitmaps.
            bitmap = NativeBitmap.CreateBitmap(tileSize, tileSize, isTransparent ? NativeBitmap.Config.Argb8888 : NativeBitmap.Config.Rgb565);
        }
    }
}
