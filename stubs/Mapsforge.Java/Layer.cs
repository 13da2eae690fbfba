// Stand-in of mapsforge's model, cache, label store and renderer classes that the offline tiles
// reach (Java side): DisplayModel, InMemoryTileCache, TileBasedLabelStore, Job, RendererJob and
// DatabaseRenderer. The renderer is plain: a job gives a tile bitmap of the tile's size filled with
// the render theme's map background (transparent for a job with alpha).
using System;
using Java.Interop;
using Mapsforge.Java.Core;
using Mapsforge.Java.Datastore;
using Mapsforge.Java.Graphics;
using Mapsforge.Java.Rendertheme;

namespace Mapsforge.Java.Layer
{
    [JavaStandIn("org/mapsforge/map/model/DisplayModel", "org/mapsforge/map/model/common/Observable", "org/mapsforge/map/model/common/ObservableInterface")]
    public class DisplayModel
    {
        static float defaultUserScaleFactor = 1f;

        [JavaMember("<init>", "()V")]
        public DisplayModel() { }

        [JavaMember("getDefaultUserScaleFactor", "()F")]
        public static float GetDefaultUserScaleFactor() => defaultUserScaleFactor;

        /// <summary>
        /// The tile size is ignored here, whereas mapsforge stores it and notifies the model's
        /// observers.
        /// </summary>
        [JavaMember("setFixedTileSize", "(I)V")]
        public void SetFixedTileSize(int tileSize) { }
    }

    [JavaStandIn("org/mapsforge/map/layer/cache/InMemoryTileCache", "org/mapsforge/map/layer/cache/TileCache", "org/mapsforge/map/model/common/ObservableInterface")]
    public class InMemoryTileCache
    {
        readonly int capacity;

        [JavaMember("<init>", "(I)V")]
        public InMemoryTileCache(int capacity)
        {
            this.capacity = capacity;
        }

        [JavaMember("getCapacityFirstLevel", "()I")]
        public int GetCapacityFirstLevel() => capacity;
    }

    [JavaStandIn("org/mapsforge/map/layer/labels/TileBasedLabelStore", "org/mapsforge/core/util/WorkingSetCache", "org/mapsforge/core/util/LRUCache",
        "org/mapsforge/map/layer/labels/LabelStore")]
    public class TileBasedLabelStore
    {
        [JavaMember("<init>", "(I)V")]
        public TileBasedLabelStore(int capacity) { }
    }

    [JavaStandIn("org/mapsforge/map/layer/queue/Job")]
    public class Job
    {
        public bool hasAlpha;
        public Tile tile;

        protected Job(Tile tile, bool hasAlpha)
        {
            this.tile = tile;
            this.hasAlpha = hasAlpha;
        }
    }

    [JavaStandIn("org/mapsforge/map/layer/renderer/RendererJob")]
    public class RendererJob : Job
    {
        public DisplayModel displayModel;
        public bool labelsOnly;
        public MapDataStore mapDataStore;
        public RenderThemeFuture renderThemeFuture;
        public float textScale;

        [JavaMember("<init>", "(Lorg/mapsforge/core/model/Tile;Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/map/rendertheme/rule/RenderThemeFuture;Lorg/mapsforge/map/model/DisplayModel;FZZ)V")]
        public RendererJob(Tile tile, MapDataStore mapDataStore, RenderThemeFuture renderThemeFuture, DisplayModel displayModel,
            float textScale, bool isTransparent, bool labelsOnly) : base(tile, isTransparent)
        {
            this.mapDataStore = mapDataStore;
            this.renderThemeFuture = renderThemeFuture;
            this.displayModel = displayModel;
            this.textScale = textScale;
            this.labelsOnly = labelsOnly;
        }
    }

    [JavaStandIn("org/mapsforge/map/layer/renderer/DatabaseRenderer", "org/mapsforge/map/layer/renderer/StandardRenderer", "org/mapsforge/map/rendertheme/RenderCallback")]
    public class DatabaseRenderer
    {
        const sbyte ZoomMax = 22;

        public AndroidGraphicFactory graphicFactory;

        [JavaMember("<init>", "(Lorg/mapsforge/map/datastore/MapDataStore;Lorg/mapsforge/core/graphics/GraphicFactory;Lorg/mapsforge/map/layer/cache/TileCache;Lorg/mapsforge/map/layer/labels/TileBasedLabelStore;ZZ)V")]
        public DatabaseRenderer(MapDataStore mapDataStore, AndroidGraphicFactory graphicFactory, InMemoryTileCache tileCache,
            TileBasedLabelStore labelStore, bool renderLabels, bool cacheLabels)
        {
            // Only the graphic factory is kept: the map data, tile cache, label store and label
            // flags are dropped, so no ways, POIs or labels are ever drawn.
            this.graphicFactory = graphicFactory;
        }

        [JavaMember("getZoomLevelMax", "()B")]
        public sbyte GetZoomLevelMax() => ZoomMax;

        /// <summary>As mapsforge: null when the render theme could not be had.</summary>
        [JavaMember("executeJob", "(Lorg/mapsforge/map/layer/renderer/RendererJob;)Lorg/mapsforge/core/graphics/TileBitmap;")]
        public AndroidTileBitmap ExecuteJob(RendererJob rendererJob)
        {
            RenderTheme renderTheme;
            try
            {
                renderTheme = rendererJob.renderThemeFuture.Get();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("mapsforge: Error to retrieve render theme from future: " + e.Message);
                return null;
            }
            var bitmap = graphicFactory.CreateTileBitmap(rendererJob.tile.tileSize, rendererJob.hasAlpha);
            bitmap.bitmap.EraseColor(rendererJob.hasAlpha ? 0 : renderTheme.MapBackground);
            return bitmap;
        }
    }
}
