// Stand-in of the osmdroid binding (Osmdroid.Views.Overlay and .MyLocation): the overlays that 003 uses.
// They keep their state; drawing is plain.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Android.Content;
using Android.Graphics;
using Osmdroid.TileProvider;
using Osmdroid.Util;

namespace Osmdroid.Views.Overlay
{
    public abstract class Overlay : Java.Lang.Object
    {
        protected Overlay(Context ctx) { }

        public virtual void Draw(Canvas c, MapView osmv, bool shadow) { }
    }

    /// <summary>The view's overlays, under its tiles overlay.</summary>
    public class DefaultOverlayManager : Collection<Overlay>
    {
        public DefaultOverlayManager(TilesOverlay tilesOverlay) { TilesOverlay = tilesOverlay; }

        public TilesOverlay TilesOverlay { get; set; }
    }

    public class TilesOverlay : Overlay
    {
        public TilesOverlay(MapTileProviderBase aTileProvider, Context aContext) : base(aContext) { }

        public int LoadingBackgroundColor { get; set; }
        public int LoadingLineColor { get; set; }
        /// <summary>
        /// Ignored here; osmdroid passes the mode on to the tile provider.
        /// </summary>
        public void SetUseDataConnection(bool aMode) { }
    }

    public class Polyline : Overlay
    {
        /// <summary>
        /// Unlike osmdroid's Polyline, this one draws no line on the canvas; it only keeps its
        /// points and paint.
        /// </summary>
        public Polyline(Context ctx) : base(ctx) { }

        public Paint Paint { get; } = new Paint();
        public IList<GeoPoint> Points { get; } = new List<GeoPoint>();

        public int Color
        {
            get => Paint.Color;
            set => Paint.Color = (Android.Graphics.Color)value;
        }

        public void AddPoint(GeoPoint p) => Points.Add(p);
    }

    public class OverlayItem : Java.Lang.Object
    {
        /// <summary>
        /// The snippet and point are dropped, whereas osmdroid's item keeps both.
        /// </summary>
        public OverlayItem(string aTitle, string aSnippet, GeoPoint aGeoPoint) { Title = aTitle; }

        public string Title { get; }
    }

    public class ItemizedIconOverlay : Overlay
    {
        readonly IList<OverlayItem> items;
        readonly IOnItemGestureListener listener;

        public ItemizedIconOverlay(Context pContext, IList<OverlayItem> pList, IOnItemGestureListener pOnItemGestureListener) : base(pContext)
        {
            items = pList;
            listener = pOnItemGestureListener;
        }

        public Java.Lang.Object GetItem(int position) => items[position];

        public void RemoveAllItems() => items.Clear();

        protected virtual bool OnTap(int index) => listener != null && listener.OnItemSingleTapUp(index, GetItem(index));

        public interface IOnItemGestureListener
        {
            bool OnItemLongPress(int index, Java.Lang.Object item);
            bool OnItemSingleTapUp(int index, Java.Lang.Object item);
        }
    }
}

namespace Osmdroid.Views.Overlay.MyLocation
{
    public class SimpleLocationOverlay : Osmdroid.Views.Overlay.Overlay
    {
        public SimpleLocationOverlay(Context ctx) : base(ctx) { }
    }
}
