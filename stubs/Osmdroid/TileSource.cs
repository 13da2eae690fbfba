// Stand-in of the osmdroid binding (Osmdroid.TileProvider.TileSource): tile sources. Nothing is downloaded.
namespace Osmdroid.TileProvider.TileSource
{
    public interface ITileSource
    {
        string Name();
        int MinimumZoomLevel { get; }
        int MaximumZoomLevel { get; }
    }

    public class BitmapTileSourceBase : Java.Lang.Object, ITileSource
    {
        readonly string name;

        public BitmapTileSourceBase(string aName, int aZoomMinLevel, int aZoomMaxLevel, int aTileSizePixels, string aImageFilenameEnding, string aCopyrightNotice)
        {
            name = aName;
            MinimumZoomLevel = aZoomMinLevel;
            MaximumZoomLevel = aZoomMaxLevel;
        }

        public string Name() => name;
        public int MinimumZoomLevel { get; }
        public int MaximumZoomLevel { get; }
    }

    public static class TileSourceFactory
    {
        public static readonly ITileSource Mapnik = new BitmapTileSourceBase("Mapnik", 0, 19, 256, ".png", "© OpenStreetMap contributors");
    }
}
