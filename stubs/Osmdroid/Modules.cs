// Stand-in of the osmdroid binding (Osmdroid.TileProvider.Modules): module providers and tile writers.
// The file system and archive providers find no tiles; the writers write nothing.
using Android.Graphics.Drawables;
using Java.Lang;
using Osmdroid.TileProvider.TileSource;

namespace Osmdroid.TileProvider.Modules
{
    public abstract class MapTileModuleProviderBase : Java.Lang.Object
    {
        /// <summary>
        /// The pool and queue sizes are ignored; osmdroid starts a thread pool of that size with a
        /// queue of pending requests, but nothing here runs on another thread.
        /// </summary>
        protected MapTileModuleProviderBase(int pThreadPoolSize, int pPendingQueueSize) { }

        public abstract int MaximumZoomLevel { get; }
        public abstract int MinimumZoomLevel { get; }
        public abstract bool UsesDataConnection { get; }
        protected abstract string Name { get; }
        protected abstract string ThreadGroupName { get; }
        public abstract void SetTileSource(ITileSource tileSource);
        protected internal abstract IRunnable GetTileLoader();

        public virtual void Detach() { }

        public abstract class TileLoader : Java.Lang.Object, IRunnable
        {
            protected TileLoader(MapTileModuleProviderBase provider) { }

            public abstract Drawable LoadTile(MapTileRequestState pState);

            /// <summary>
            /// Does nothing, whereas osmdroid's loader takes queued requests and hands each loaded
            /// tile back to its provider; here a tile is loaded only when LoadTile is called
            /// directly.
            /// </summary>
            public void Run() { }
        }
    }

    public abstract class MapTileFileStorageProviderBase : MapTileModuleProviderBase
    {
        protected MapTileFileStorageProviderBase(IRegisterReceiver pRegisterReceiver, int pThreadPoolSize, int pPendingQueueSize) : base(pThreadPoolSize, pPendingQueueSize) { }
    }

    public class MapTileFilesystemProvider : MapTileFileStorageProviderBase
    {
        ITileSource tileSource;

        public MapTileFilesystemProvider(IRegisterReceiver pRegisterReceiver, ITileSource aTileSource) : base(pRegisterReceiver, 8, 40)
        {
            tileSource = aTileSource;
        }

        public override int MaximumZoomLevel => tileSource.MaximumZoomLevel;
        public override int MinimumZoomLevel => tileSource.MinimumZoomLevel;
        public override bool UsesDataConnection => false;
        protected override string Name => "File System Cache Provider";
        protected override string ThreadGroupName => "filesystem";
        public override void SetTileSource(ITileSource pTileSource) => tileSource = pTileSource;
        protected internal override IRunnable GetTileLoader() => new NoTileLoader(this);
    }

    public class MapTileFileArchiveProvider : MapTileFileStorageProviderBase
    {
        ITileSource tileSource;

        public MapTileFileArchiveProvider(IRegisterReceiver pRegisterReceiver, ITileSource pTileSource) : base(pRegisterReceiver, 8, 40)
        {
            tileSource = pTileSource;
        }

        public override int MaximumZoomLevel => tileSource.MaximumZoomLevel;
        public override int MinimumZoomLevel => tileSource.MinimumZoomLevel;
        public override bool UsesDataConnection => false;
        protected override string Name => "File Archive Provider";
        protected override string ThreadGroupName => "filearchive";
        public override void SetTileSource(ITileSource pTileSource) => tileSource = pTileSource;
        protected internal override IRunnable GetTileLoader() => new NoTileLoader(this);
    }

    /// <summary>The loader of the providers that find nothing: there is no tile cache or archive here.</summary>
    class NoTileLoader : MapTileModuleProviderBase.TileLoader
    {
        public NoTileLoader(MapTileModuleProviderBase provider) : base(provider) { }

        public override Drawable LoadTile(MapTileRequestState pState) => null;
    }

    public interface IFilesystemCache
    {
        void OnDetach();
    }

    public class TileWriter : Java.Lang.Object, IFilesystemCache
    {
        public void OnDetach() { }
    }

    public class SqlTileWriter : Java.Lang.Object, IFilesystemCache
    {
        public void OnDetach() { }
    }
}
