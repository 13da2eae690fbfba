/*
 * Assembles an osmdroid provider array for a mapsforge tile source. A filesystem provider, an
 * archive provider and the mapsforge rendering provider are registered in that order, and a cache
 * writer is chosen and passed to the renderer. Detach releases that writer before detaching the
 * base array.
 */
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
    class MapsForgeTileProvider : MapTileProviderArray
    {
        private IFilesystemCache tileWriter;

        public MapsForgeTileProvider(IRegisterReceiver pRegisterReceiver, MapsForgeTileSource pTileSource, IFilesystemCache cacheWriter) : base(pTileSource, pRegisterReceiver)
        {

            MapTileFilesystemProvider fileSystemProvider = new MapTileFilesystemProvider(pRegisterReceiver, pTileSource);
            MTileProviderList.Add(fileSystemProvider);

            MapTileFileArchiveProvider fileArchiveProvider = new MapTileFileArchiveProvider(pRegisterReceiver, pTileSource);
            MTileProviderList.Add(fileArchiveProvider);

            // A writer supplied by the caller takes priority. Otherwise the choice depends on the
            // Android API level, with SqlTileWriter used from Gingerbread MR1 upward.
            if (cacheWriter != null)
            {
                tileWriter = cacheWriter;
            }
            else if (Build.VERSION.SdkInt < BuildVersionCodes.GingerbreadMr1)
            {
                // The SqlTileWriter for API level < 10 has a serious problem with heavy load on SD card 
                tileWriter = new Osmdroid.TileProvider.Modules.TileWriter();
            }
            else
            {

                tileWriter = new SqlTileWriter();
            }


            // The source is read back from the base class, which received pTileSource in the
            // constructor call above. The cast holds while the base still carries that source.
            MapsForgeTileModuleProvider moduleProvider = new MapsForgeTileModuleProvider(pRegisterReceiver, (MapsForgeTileSource)this.TileSource, tileWriter);
            MTileProviderList.Add(moduleProvider);
        }

        public override void Detach()
        {
            // The writer is detached and dropped before base.Detach, so a second Detach skips the
            // writer call.
            if (tileWriter != null)
            {
                tileWriter.OnDetach();
            }
            tileWriter = null;
            base.Detach();
        }

    }
}
