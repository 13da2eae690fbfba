// Stand-in of mapsforge's org.mapsforge.core.model classes Tile and BoundingBox (Java side).
using System;
using Java.Interop;

namespace Mapsforge.Java.Core
{
    [JavaStandIn("org/mapsforge/core/model/Tile", "java/io/Serializable")]
    public class Tile
    {
        public long mapSize;
        public int tileSize;
        public int tileX;
        public int tileY;
        public sbyte zoomLevel;

        /// <summary>
        /// Unlike mapsforge's Tile, which throws IllegalArgumentException for a negative tile
        /// number or zoom level, this constructor checks none of its arguments.
        /// </summary>
        [JavaMember("<init>", "(IIBI)V")]
        public Tile(int tileX, int tileY, sbyte zoomLevel, int tileSize)
        {
            this.tileX = tileX;
            this.tileY = tileY;
            this.zoomLevel = zoomLevel;
            this.tileSize = tileSize;
            mapSize = (long)tileSize << zoomLevel;
        }
    }

    [JavaStandIn("org/mapsforge/core/model/BoundingBox", "java/io/Serializable")]
    public class BoundingBox
    {
        public double maxLatitude;
        public double maxLongitude;
        public double minLatitude;
        public double minLongitude;

        [JavaMember("<init>", "(DDDD)V")]
        public BoundingBox(double minLatitude, double minLongitude, double maxLatitude, double maxLongitude)
        {
            this.minLatitude = minLatitude;
            this.minLongitude = minLongitude;
            this.maxLatitude = maxLatitude;
            this.maxLongitude = maxLongitude;
        }

        /// <summary>The smallest box holding this one and the other.</summary>
        public BoundingBox ExtendBoundingBox(BoundingBox other)
        {
            return new BoundingBox(Math.Min(minLatitude, other.minLatitude), Math.Min(minLongitude, other.minLongitude),
                Math.Max(maxLatitude, other.maxLatitude), Math.Max(maxLongitude, other.maxLongitude));
        }
    }
}
