// Stand-in of Android's BitmapFactory (Mono.Android): decodes a PNG resource's size from its IHDR
// chunk; the pixels stay blank.
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public partial class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeResource(Resources res, int id)
        {
            using var stream = res.OpenRawResource(id);
            var header = new byte[24];
            stream.ReadExactly(header, 0, header.Length);
            // 8 bytes of PNG signature, then the IHDR chunk: length, "IHDR", width, height (big-endian).
            int width = header[16] << 24 | header[17] << 16 | header[18] << 8 | header[19];
            int height = header[20] << 24 | header[21] << 16 | header[22] << 8 | header[23];
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            bitmap.Name = res.GetResourceEntryName(id);
            return bitmap;
        }
    }
}
