/*
 * Renders osmdroid tiles from one or more mapsforge map files. The constructor merges the files
 * into one MultiMapDataStore, builds a DatabaseRenderer over it, and starts parsing the render
 * theme on a separate Java thread. RenderTile then draws each requested tile into a bitmap under a
 * lock shared by all instances. CreateInstance must run once before any CreateFromFiles call.
 * dispose releases the theme and closes the map data, after which RenderTile returns null.
 */
using System;
using System.Threading;

using Org.Mapsforge.Map.Android.Graphics;
using Org.Mapsforge.Core.Graphics;
using Org.Mapsforge.Map.Datastore;
using Org.Mapsforge.Map.Layer.Cache;
using Org.Mapsforge.Map.Layer.Labels;
using Org.Mapsforge.Map.Layer.Renderer;
using Org.Mapsforge.Map.Model;
using Org.Mapsforge.Map.Reader;
using Org.Mapsforge.Map.Rendertheme;
using Org.Mapsforge.Map.Rendertheme.Rule;
using Org.Mapsforge.Map.Util;
using Org.Mapsforge.Core.Model;
using Org.Mapsforge.Core.Util;


using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;


using Osmdroid.TileProvider.Modules;
using Osmdroid.TileProvider;
using Osmdroid.TileProvider.TileSource;
using Osmdroid.TileProvider.Util;


using Java.IO;
using Java.Lang;
using Javax.Xml.Parsers;

namespace ModuleOsmMap
{
    class MapsForgeTileSource : BitmapTileSourceBase
    {
        public static int MIN_ZOOM = 1;
        public static int MAX_ZOOM = 20;

        public static int TILE_SIZE_PIXELS = 256;

        private RenderThemeFuture theme;
        private IXmlRenderTheme mXmlRenderTheme;
        private DatabaseRenderer renderer;
        private DisplayModel model = new DisplayModel();
        private MultiMapDataStore mapDatabase;
        private float scale = DisplayModel.DefaultUserScaleFactor;

        /// <summary>
        /// Static, so tile rendering is serialized across every instance, not just within one
        /// source.
        /// </summary>
        private static object Lock = new object();

        protected MapsForgeTileSource(string cacheTileSourceName, int minZoom, int maxZoom, int tileSizePixels, File[] file, IXmlRenderTheme xmlRenderTheme, MultiMapDataStore.DataPolicy dataPolicy) : base(cacheTileSourceName, minZoom, maxZoom, tileSizePixels, ".png", "© Alnero")
        {

            mapDatabase = new MultiMapDataStore(dataPolicy);
            // Every file is added to one store, and dataPolicy decides how data from several files
            // is returned.
            foreach (File f in file)
            {
                mapDatabase.AddMapDataStore(new MapFile(f),false,false);
            }


            // The graphic factory is checked only after the map files have been opened, so a
            // missing CreateInstance call fails here with the files already added to the store.
            if (AndroidGraphicFactory.Instance == null)
            {
                throw new RuntimeException("Must call MapsForgeTileSource.createInstance(context.getApplication()); once before MapsForgeTileSource.createFromFiles().");
           }

            // The same in-memory cache backs both the renderer and its label store, and the label
            // store's size is taken from the cache's first-level capacity.
            InMemoryTileCache cache = new InMemoryTileCache(2);
            renderer = new DatabaseRenderer(mapDatabase, AndroidGraphicFactory.Instance, cache, new TileBasedLabelStore(cache.CapacityFirstLevel), true, true);
            // These lines assign only the constructor parameters, which the base constructor has
            // already received. They affect just the log line below, which reports MIN_ZOOM and
            // the renderer's highest zoom level.
            minZoom = MIN_ZOOM;
            maxZoom = renderer.ZoomLevelMax;

            Log.Debug("OsmDroid", "min=" + minZoom + " max=" + maxZoom + " tilesize="+tileSizePixels);
        
            

            /**
             * Without theme, nothing is rendered
             */
            if (xmlRenderTheme == null)
            {
                xmlRenderTheme = InternalRenderTheme.Osmarender;
            }


            //* For some reason createInternalTiles() requires the use of a different RenderTheme object otherwise
            //* if it's the same object instance it throws an error
            if (xmlRenderTheme != mXmlRenderTheme || theme == null)
            {
                // In the constructor, theme is still null, so this branch always runs and each
                // source starts its own RenderThemeFuture, which every RendererJob then receives.
                theme = new RenderThemeFuture(AndroidGraphicFactory.Instance, xmlRenderTheme, model);
                (new Java.Lang.Thread(theme)).Start(); //runs on a separate thread
            }

        }

        public BoundingBox GetBounds()
        {
            return mapDatabase.BoundingBox();
		}

        public Osmdroid.Util.BoundingBox GetBoundsOsmdroid()
        {
            BoundingBox b = mapDatabase.BoundingBox();
            // Osmdroid's box takes north, east, south, west, so the mapsforge maxima and minima
            // are passed in that order.
            return new Osmdroid.Util.BoundingBox(b.MaxLatitude, b.MaxLongitude, b.MinLatitude, b.MinLongitude);
        }

		public static MapsForgeTileSource CreateFromFiles(File[] file)
		{
            // The default factory uses the Osmarender theme, names the source after it, and
            // applies the ReturnAll data policy.
            return new MapsForgeTileSource(InternalRenderTheme.Osmarender.Name(), MIN_ZOOM, MAX_ZOOM, TILE_SIZE_PIXELS, file, InternalRenderTheme.Osmarender, MultiMapDataStore.DataPolicy.ReturnAll);
		}

		public static MapsForgeTileSource CreateFromFiles(File[] file, IXmlRenderTheme theme, string themeName)
		{
            return new MapsForgeTileSource(themeName, MIN_ZOOM, MAX_ZOOM, TILE_SIZE_PIXELS, file, theme, MultiMapDataStore.DataPolicy.ReturnAll);
		}

		public static MapsForgeTileSource CreateFromFiles(File[] file, IXmlRenderTheme theme, string themeName, MultiMapDataStore.DataPolicy dataPolicy)
		{
            return new MapsForgeTileSource(themeName, MIN_ZOOM, MAX_ZOOM, TILE_SIZE_PIXELS, file, theme, dataPolicy);
		}

		public Drawable RenderTile(MapTile pTile)
		{
            lock (Lock)
            {
                // The tile size is fixed at TILE_SIZE_PIXELS. The sbyte cast is safe for the 1..20
                // zoom range.
                Tile tile = new Tile(pTile.GetX(), pTile.GetY(), (sbyte)pTile.ZoomLevel, TILE_SIZE_PIXELS);
                model.SetFixedTileSize(TILE_SIZE_PIXELS);

                // Reached after dispose, which sets mapDatabase to null; callers then receive no
                // drawable.
                if (mapDatabase == null)
                {
                    return null;
                }

                try
                {
                    RendererJob job = new RendererJob(tile, mapDatabase, this.theme, this.model, this.scale, false, false);
                    // A null bitmap from the renderer falls through to the placeholder below, just
                    // as an exception does.
                    AndroidTileBitmap bitmap = (AndroidTileBitmap)renderer.ExecuteJob(job);
                    if (bitmap != null)
                    {
                        return new BitmapDrawable(AndroidGraphicFactory.GetBitmap(bitmap));
                    }
                }
                catch (System.Exception ex)
                {
                    Log.Debug("OsmDroid", "###################### Mapsforge tile generation failed", ex);
                }

                // With TILE_SIZE_PIXELS at its default, the placeholder is 256x256, so a failed
                // tile still fills its slot.
                Bitmap missing = Bitmap.CreateBitmap(MapsForgeTileSource.TILE_SIZE_PIXELS, MapsForgeTileSource.TILE_SIZE_PIXELS, Bitmap.Config.Rgb565);
                missing.EraseColor(Android.Graphics.Color.Yellow); // yellow marks a tile that failed to render
                return new BitmapDrawable(missing);
            }

		}
        /// <summary>
        /// Must be called once before any CreateFromFiles, because the constructor throws when
        /// AndroidGraphicFactory.Instance is null. It also raises the map file reader's maximum
        /// buffer size.
        /// </summary>
        public static void CreateInstance(Application app) {

            AndroidGraphicFactory.CreateInstance(app);
            ReadBuffer.MaximumBufferSize = 6500000;
        }

		public void dispose()
		{

            // Releases this source's hold on the theme before dropping it. The renderer and map
            // data are then cleared, so later RenderTile calls return null.
            theme.DecrementRefCount();
            theme = null;
            renderer = null;
            if (mapDatabase != null)
            {
                mapDatabase.Close();
            }
            mapDatabase = null;


        }
    }
}
