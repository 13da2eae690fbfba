using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Org.Osmdroid.Config;
using Osmdroid.Util;
using Osmdroid.Views;
using Osmdroid.Views.Overlay;
using System;
using System.Threading;

namespace ModuleOsmMap
{
    /// <summary>
    /// Calls from the location source are serialized with the play-state switch through lockobj.
    /// </summary>
    public class MapViewer : IMapViewer
    {
        private OsmControllerImpl impl;
        private Osmdroid.Views.MapView osmMapView;

        private GestureDetector gestureDetector;
        private bool playmode = false;
        public ViewStates MapVisibility { get => impl.osmMapView.Visibility; set => impl.osmMapView.Visibility = value; }

        public Action<bool> OnEnabled = (_) => { };
        object lockobj = new object();

        Timer mapInvalidateTimer;
        BoundingBox lastBoundingBox = new BoundingBox(0, 0, 0, 0);

        public MapViewer(MapView osmMapView, Bitmap OsmPositionMarker, Bitmap OsmPositionMarkerStop, Android.App.Activity activity, string OsmMapPath)
        {
            this.osmMapView = osmMapView;
            osmMapView.Controller.SetZoom(20);
            impl = new OsmControllerImpl(this.osmMapView, activity, true, OsmPositionMarker, OsmPositionMarkerStop, OsmMapPath);
            // Marks lifted fingers as handled so the Up event does not reach other handlers.
            this.osmMapView.Touch += (sender, e) =>
            {
                if (e.Event.Action == MotionEventActions.Up)
                {
                    e.Handled = true;
                }
            };
        }

        bool _isFirstPointSet;
        OsmPoint _lastPoint, firstPoint;

        public bool OnCoordChange(OsmPoint point)
        {
            try
            {
                lock (lockobj)
                {
                    impl.SetPositionMarker(point, playmode);

                    if (playmode)
                    {
                        _lastPoint = point;
                        // While recording, points with no course are dropped, except for the first
                        // point of the session so the track has a start.
                        if (!double.IsNaN(point.Course) || !_isFirstPointSet)
                            impl.AddFixPoint(point);
                        if (!_isFirstPointSet)
                        {
                            _isFirstPointSet = true;
                            firstPoint = point;
                        }
                    }

                    osmMapView.PostInvalidate();
                    return true;
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.WriteLine(Android.Util.LogPriority.Error, "OnCoordChange", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs on the UI thread; the fit happens only when the area changed or on enable, so the
        /// one-second timer does not keep resetting a view the user has panned.
        /// </summary>
        void UpdateMapBoundingBox(bool onEnable)
        {
            osmMapView.Post(() =>
            {
                var b = impl.FieldBoundingBox;
                b = new BoundingBox(b.LatNorth, b.LonEast, b.LatSouth, b.LonWest);

                // Compares latitude with longitude, which is true for the untouched sentinel box
                // (MaxValue on both), so an empty area shows a default view at zoom 3.
                bool useDefault = b.LatNorth == b.LonEast || b.LatSouth == b.LonWest;
                if (useDefault)
                {
                    b = new BoundingBox(47.23, 39.7, 47.23, 39.7); // setting default coords
                }

                if (b.LatNorth != lastBoundingBox.LatNorth ||
                    b.LonEast != lastBoundingBox.LonEast ||
                    b.LatSouth != lastBoundingBox.LatSouth ||
                    b.LonWest != lastBoundingBox.LonWest ||
                    onEnable)
                {
                    lastBoundingBox = b;
                    if (useDefault) osmMapView.Controller.SetZoom(3); // set default zoom
                    osmMapView.ZoomToBoundingBox(b, false);
                    osmMapView.PostInvalidate();
                }
            });
        }

        public void Reset()
        {
            _isFirstPointSet = false;
            playmode = false;
            SetEnabled(false);

            impl.Reset();

            mapInvalidateTimer?.Dispose();
        }

        public void SetBackgroundColor(Color color)
        {
            impl.SetBackgroundColor(color);
        }

        public void SetEnabled(bool setit)
        {
            if (setit)
            {
                // Refits every second from a thread-pool thread; UpdateMapBoundingBox posts the
                // work to the view.
                mapInvalidateTimer = new Timer((state) =>
                {
                    UpdateMapBoundingBox(false);
                }, null, 0, 1000);

                UpdateMapBoundingBox(true);
            }
            else
            {
                mapInvalidateTimer?.Dispose();
            }

            // The callback runs on the UI thread.
            osmMapView.Post(() =>
            {
                OnEnabled?.Invoke(setit);
            });
        }

        public void SetPlayPauseState(bool setit)
        {
            lock (lockobj)
            {
                // Turning playback on only when it was off starts one new polyline, so repeated
                // calls do not create empty tracks.
                if (setit == playmode) { return; }
                if (setit) impl.CreatePolyline();
                playmode = setit;
            }
        }

        public void SetTrackColor(Color color)
        {
            impl.SetPathColor(color, true);
        }
    }

    internal class GestureDoubleClickListener : GestureDetector.SimpleOnGestureListener
    {
        private Action action;
        public GestureDoubleClickListener(Action action)
        {
            this.action = action;
        }

        public override bool OnDoubleTap(MotionEvent e)
        {
            action?.Invoke();
            return true;
        }
    }

    internal class ItemizedIconOverlayListener : Java.Lang.Object, ItemizedIconOverlay.IOnItemGestureListener
    {
        private Android.Content.Context context;

        public ItemizedIconOverlayListener(Android.Content.Context context)
        {
            this.context = context;
        }

        public bool OnItemLongPress(int index, Java.Lang.Object item)
        {
            var item2 = (OverlayItem)item;
            Android.Widget.Toast.MakeText(context, item2.Title, Android.Widget.ToastLength.Short).Show();
            return true; // We 'handled' this event.
        }

        public bool OnItemSingleTapUp(int index, Java.Lang.Object item)
        {
            var item2 = (OverlayItem)item;
            Android.Widget.Toast.MakeText(context, item2.Title, Android.Widget.ToastLength.Short).Show();
            return true; // We 'handled' this event.
        }
    }

    internal class IconOverlay : ItemizedIconOverlay
    {
        private MapView osm;

        public IconOverlay(MapView osm) : base(osm.Context, new System.Collections.Generic.List<OverlayItem>(), null)
        {
            this.osm = osm;
        }

        /// <summary>
        /// Shows the item's title on the UI thread and keeps the default tap handling.
        /// </summary>
        protected override bool OnTap(int index)
        {
            var item = (OverlayItem)GetItem(index);
            osm.Post(() =>
            {
                Android.Widget.Toast.MakeText(osm.Context, item.Title, Android.Widget.ToastLength.Short).Show();
            });
            return base.OnTap(index);
        }
    }
}
