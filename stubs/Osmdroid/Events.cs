// Stand-in of the osmdroid binding (Osmdroid.Events): the arguments of the map view's Zoom event.
using System;

namespace Osmdroid.Events
{
    public class ZoomEventArgs : EventArgs
    {
        public ZoomEventArgs(int zoomLevel) { ZoomLevel = zoomLevel; }

        public int ZoomLevel { get; }
    }
}
