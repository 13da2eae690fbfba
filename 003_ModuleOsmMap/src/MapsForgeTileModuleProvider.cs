/*
 * Plugs mapsforge rendering into osmdroid's tile module pipeline. The provider reports zoom limits
 * from its MapsForgeTileSource, and each loader it hands out renders a requested tile by calling
 * that source's RenderTile. Tiles are drawn from local map files, so the provider declares that it
 * needs no data connection. The tile source can be swapped at runtime, but only for another
 * MapsForgeTileSource.
 */
using System;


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

using Osmdroid.TileProvider;
using Osmdroid.TileProvider.Modules;
using Osmdroid.TileProvider.TileSource;
using Osmdroid.TileProvider.Util;


using Java.IO;
using Java.Lang;
using Javax.Xml.Parsers;


namespace ModuleOsmMap
{
    class MapsForgeTileModuleProvider : MapTileFileStorageProviderBase
    {

        protected MapsForgeTileSource tileSource;
        protected IFilesystemCache tilewriter;
        public MapsForgeTileModuleProvider(IRegisterReceiver receiverRegistrar, MapsForgeTileSource tileSource, IFilesystemCache tilewriter) : base(receiverRegistrar, 15, 100)
        {
            this.tileSource = tileSource;
            this.tilewriter = tilewriter;

    }

        /// <summary>
        /// Zoom limits are read from the current tile source on each access, so they follow any
        /// source set through SetTileSource.
        /// </summary>
        public override int MaximumZoomLevel
        {
            get
            {
                return tileSource.MaximumZoomLevel;
            }
        }
        public override int MinimumZoomLevel
        {
            get
            {
                return tileSource.MinimumZoomLevel;
            }
        }
        public override bool UsesDataConnection
        {
            get
            {
                return false;
            }
        }

        protected override string Name
        {
            get
            {
                return "MapsforgeTiles Provider";
            }
        }

        protected override string ThreadGroupName
        {
            get
            {
                return "mapsforgetilesprovider";
            }
        }


        public override void SetTileSource(Osmdroid.TileProvider.TileSource.ITileSource tileSource)
        {
            // Sources of any other type are ignored, and the previous mapsforge source stays in
            // use.
            if (tileSource is MapsForgeTileSource)
            {
                this.tileSource = (MapsForgeTileSource)tileSource;
            }

        }


        /// <summary>
        /// Each new loader gets the source held at the time of the call, so loaders created before
        /// a SetTileSource keep rendering with the old source.
        /// </summary>
        protected override IRunnable GetTileLoader()
        {
            return new TileLoaderX(this.tileSource, this.tilewriter,this);
        }

        private class RunnableAnonymousInnerClassHelper : Java.Lang.Object, IRunnable
        {


            public void Run()
            {
                // Intentionally left blank.
            }


            public RunnableAnonymousInnerClassHelper()
            {

            }
        }


        /// <summary>
        /// Loader handed to the base provider. It keeps the source and writer references given at
        /// creation rather than reading them from the provider later.
        /// </summary>
        public class TileLoaderX : MapTileModuleProviderBase.TileLoader
        {
            private MapsForgeTileSource tileSource;
            private IFilesystemCache tilewriter;

			public TileLoaderX(MapsForgeTileSource tileSource, IFilesystemCache tilewriter,MapsForgeTileModuleProvider mapsForgeTileModuleProvider) : base(mapsForgeTileModuleProvider)
            {
                this.tileSource = tileSource;
                this.tilewriter = tilewriter;
            }

            public override Drawable LoadTile(MapTileRequestState pState)
            {
                // Returns whatever RenderTile yields: null once the source has been disposed,
                // otherwise either a rendered tile or a yellow placeholder when rendering fails.
                return tileSource.RenderTile(pState.MapTile);


            }

        }

    }

}
