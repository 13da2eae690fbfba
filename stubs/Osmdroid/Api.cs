// Stand-in of the osmdroid binding (Osmdroid.Api): the map's controller and the geo point interface.
namespace Osmdroid.Api
{
    public interface IGeoPoint
    {
        double Latitude { get; }
        double Longitude { get; }
    }

    public interface IMapController
    {
        int SetZoom(int zoomLevel);
    }
}
