// Stand-in of the osmdroid binding (Osmdroid.TileProvider and .Util): tile providers and tiles. A tile
// request asks the module providers in order, at once, and returns the first drawable one gives.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Osmdroid.TileProvider.Modules;
using Osmdroid.TileProvider.TileSource;

namespace Osmdroid.TileProvider
{
    public interface IRegisterReceiver
    {
    }

    public class MapTile : Java.Lang.Object
    {
        readonly int x, y;

        public MapTile(int zoomLevel, int tileX, int tileY)
        {
            ZoomLevel = zoomLevel; x = tileX; y = tileY;
        }

        public int ZoomLevel { get; }
        public int GetX() => x;
        public int GetY() => y;
    }

    public class MapTileRequestState : Java.Lang.Object
    {
        public MapTileRequestState(MapTile mapTile) { MapTile = mapTile; }

        public MapTile MapTile { get; }
    }

    public abstract class MapTileProviderBase : Java.Lang.Object
    {
        protected MapTileProviderBase(ITileSource tileSource) { TileSource = tileSource; }

        public ITileSource TileSource { get; }

        public abstract Drawable GetMapTile(MapTile pTile);

        public virtual void Detach() { }
    }

    public class MapTileProviderArray : MapTileProviderBase
    {
        protected IList<MapTileModuleProviderBase> MTileProviderList { get; } = new List<MapTileModuleProviderBase>();

        public MapTileProviderArray(ITileSource pTileSource, IRegisterReceiver aRegisterReceiver) : base(pTileSource) { }

        /// <summary>
        /// osmdroid answers from its memory cache and returns null while it queues a request for
        /// the modules; here there is no cache, so each call runs the modules' loaders again.
        /// </summary>
        public override Drawable GetMapTile(MapTile pTile)
        {
            foreach (var provider in MTileProviderList)
            {
                var drawable = ((MapTileModuleProviderBase.TileLoader)provider.GetTileLoader()).LoadTile(new MapTileRequestState(pTile));
                if (drawable != null)
                    return drawable;
            }
            return null;
        }

        public override void Detach()
        {
            foreach (var provider in MTileProviderList)
                provider.Detach();
        }
    }

    /// <summary>osmdroid's default provider: the tile cache and archives (here empty); it downloads nothing.</summary>
    public class MapTileProviderBasic : MapTileProviderArray
    {
        public MapTileProviderBasic(Context pContext, ITileSource pTileSource) : base(pTileSource, new Util.SimpleRegisterReceiver(pContext))
        {
            MTileProviderList.Add(new MapTileFilesystemProvider(null, pTileSource));
            MTileProviderList.Add(new MapTileFileArchiveProvider(null, pTileSource));
        }
    }
}

namespace Osmdroid.TileProvider.Util
{
    public class SimpleRegisterReceiver : Java.Lang.Object, IRegisterReceiver
    {
        /// <summary>
        /// The context is ignored; osmdroid's receiver registers broadcast receivers on it.
        /// </summary>
        public SimpleRegisterReceiver(Context pContext) { }
    }
}
