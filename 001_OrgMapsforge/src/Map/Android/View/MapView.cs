/*
 * Completes MapView by explicitly implementing the IMapView size properties, forwarding each to
 * the inherited base member.
 */
using Android.Runtime;
using Org.Mapsforge.Map.Model.Common;
using Org.Mapsforge.Map.View;
using Org.Mapsforge.Core.Model;
using Org.Mapsforge.Map.Util;
using Org.Mapsforge.Map.Android.Input;
using Org.Mapsforge.Map.Model;
using Org.Mapsforge.Map.Layer;
using Org.Mapsforge.Map.Scalebar;
using Android.Views;
using Android.Content;
using Android.Util;

namespace Org.Mapsforge.Map.Android.View
{
    public partial class MapView : global::Org.Mapsforge.Map.View.IMapView
    {
        /// <summary>
        /// Explicit, so reachable only through an IMapView reference; base avoids recursing into
        /// itself.
        /// </summary>
        int global::Org.Mapsforge.Map.View.IMapView.Height => base.Height;

        /// <summary>
        /// Same forwarding as Height, reading the inherited width.
        /// </summary>
        int global::Org.Mapsforge.Map.View.IMapView.Width => base.Width;
    }
}
