/*
 * Keeps an ordered list of GeoPoint values plus a running latitude/longitude envelope. Add widens
 * the envelope and Clear resets it, so the bounding box is known without rescanning the points.
 * The box object is built from the envelope only when asked for, and is kept until the next Add or
 * Clear marks it stale.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Osmdroid.Util;


namespace ModuleOsmMap
{

    class GeoPointList: IEnumerable<GeoPoint>
    {
        public const int MAX_POINTS = 1000;//max elements

        /// <summary>
        /// The envelope starts inverted, with north and east at the lowest double and south and
        /// west at the highest, so the first Add sets all four edges to that point's coordinates.
        /// </summary>
        double nor = Double.MinValue;
        double sou = Double.MaxValue;
        double wes = Double.MaxValue;
        double est = Double.MinValue;

        bool dirty=true;
        List<GeoPoint> list;
        BoundingBox _bound = null;
        public BoundingBox CurrentBoundingBox
        {
            get
            {
                // Rebuilt only after Add or Clear. With no points added, the box carries the
                // inverted starting values.
                if (dirty)
                {
                    _bound = new BoundingBox(nor, est, sou, wes); 
                    dirty = false;
                }
                return _bound;
            }
        }

        public GeoPointList()
        {
            this.list = new List<GeoPoint>();
        }

        public bool IsVisibleIn(BoundingBox mapBound)
        {
            BoundingBox b = this.CurrentBoundingBox;
            // The result is true when any edge of this list's box lies strictly inside the
            // matching edge of mapBound. For example, points spanning latitudes 10..20 against a
            // map of 0..30 make both south and north true.
            bool south = b.LatSouth> mapBound.LatSouth;
            bool north = b.LatNorth< mapBound.LatNorth;
            bool East = b.LonEast < mapBound.LonEast;
            bool West = b.LonWest > mapBound.LonWest;

            return (south | north | East | West);
        }




        public GeoPoint this[int index] { get => list[index]; set => list[index] = value; }
        public int Count { get => list.Count; }

        public void Add(GeoPoint item)
        {
            nor = Math.Max(nor, item.Latitude);
            sou = Math.Min(sou, item.Latitude);
            wes = Math.Min(wes, item.Longitude);
            est = Math.Max(est, item.Longitude);
            dirty = true;
            list.Add(item);
        }

        public void Clear()
        {
            nor = est = Double.MinValue;
            sou = wes = Double.MaxValue;
            dirty = true;
            list.Clear();
        }

        public bool Contains(GeoPoint item)
        {
            return list.Contains(item);
        }

        public IEnumerator<GeoPoint> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
