using Android.Graphics;

namespace ModuleOsmMap
{
    /// <summary>
    /// Map control used by the recording screen: position updates, recording state and colors.
    /// </summary>
    public interface IMapViewer
    {
        void Reset();
        void SetEnabled(bool setit);
        void SetPlayPauseState(bool setit);
        bool OnCoordChange(OsmPoint point);
        void SetTrackColor(Color color);
        void SetBackgroundColor(Color color);
    }
}
