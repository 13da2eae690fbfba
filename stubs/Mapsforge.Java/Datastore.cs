// Stand-in of mapsforge's map data stores (Java side): MapDataStore, MultiMapDataStore with its
// DataPolicy, and MapFile, which reads the header of a .map file (mapsforge binary format 3 to 5,
// big-endian) and throws MapFileException, as mapsforge does, for a file that is not a map file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Java.Interop;
using Mapsforge.Java.Core;

namespace Mapsforge.Java.Datastore
{
    [JavaStandIn("org/mapsforge/map/datastore/MapDataStore")]
    public abstract class MapDataStore
    {
        [JavaMember("boundingBox", "()Lorg/mapsforge/core/model/BoundingBox;")]
        public abstract BoundingBox BoundingBox();

        [JavaMember("close", "()V")]
        public abstract void Close();
    }

    [JavaStandIn("org/mapsforge/map/datastore/MultiMapDataStore")]
    public class MultiMapDataStore : MapDataStore
    {
        readonly List<MapDataStore> mapDatabases = new List<MapDataStore>();
        BoundingBox boundingBox;

        /// <summary>
        /// The data policy is ignored here, whereas mapsforge keeps it to decide how tiles from
        /// several stores are combined.
        /// </summary>
        [JavaMember("<init>", "(Lorg/mapsforge/map/datastore/MultiMapDataStore$DataPolicy;)V")]
        public MultiMapDataStore(DataPolicy dataPolicy) { }

        /// <summary>
        /// useStartZoomLevel and useStartPosition are ignored here, whereas mapsforge takes the
        /// start zoom level and start position from that store when they are set.
        /// </summary>
        [JavaMember("addMapDataStore", "(Lorg/mapsforge/map/datastore/MapDataStore;ZZ)V")]
        public void AddMapDataStore(MapDataStore mapDataStore, bool useStartZoomLevel, bool useStartPosition)
        {
            if (mapDatabases.Contains(mapDataStore))
                throw new global::Java.Lang.IllegalArgumentException("Duplicate map database");
            mapDatabases.Add(mapDataStore);
            boundingBox = boundingBox == null ? mapDataStore.BoundingBox() : boundingBox.ExtendBoundingBox(mapDataStore.BoundingBox());
        }

        public override BoundingBox BoundingBox() => boundingBox;

        public override void Close()
        {
            foreach (var mapDataStore in mapDatabases)
                mapDataStore.Close();
        }

        [JavaStandIn("org/mapsforge/map/datastore/MultiMapDataStore$DataPolicy")]
        public sealed class DataPolicy : JavaEnum
        {
            /// <summary>
            /// Only RETURN_ALL exists in this stub; mapsforge's DataPolicy enum has further
            /// constants, which is why this one has ordinal 1.
            /// </summary>
            public static readonly DataPolicy RETURN_ALL = new DataPolicy("RETURN_ALL", 1);

            DataPolicy(string name, int ordinal) : base(name, ordinal) { }
        }
    }
}

namespace Mapsforge.Java.Reader
{
    using Mapsforge.Java.Datastore;

    /// <summary>mapsforge's MapFileException, a java.lang.IllegalArgumentException.</summary>
    [Android.Runtime.Register("org/mapsforge/map/reader/header/MapFileException")]
    public class MapFileException : global::Java.Lang.IllegalArgumentException
    {
        public MapFileException(string message) : base(message) { }
    }

    [JavaStandIn("org/mapsforge/map/reader/MapFile")]
    public class MapFile : MapDataStore
    {
        const string MagicByte = "mapsforge binary OSM";
        const int HeaderSizeMin = 70, HeaderSizeMax = 1000000;

        public BoundingBox Box;

        [JavaMember("<init>", "(Ljava/io/File;)V")]
        public MapFile(global::Java.IO.File mapFile)
        {
            if (mapFile == null)
                throw new MapFileException("mapFile must not be null");
            if (Directory.Exists(mapFile.Path))
                throw new MapFileException("not a file: " + mapFile);
            if (!File.Exists(mapFile.Path))
                throw new MapFileException("file does not exist: " + mapFile);
            try
            {
                using (var stream = File.OpenRead(mapFile.Path))
                    ReadHeader(stream, stream.Length);
            }
            catch (MapFileException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new MapFileException(e.Message);
            }
        }

        public override BoundingBox BoundingBox() => Box;

        /// <summary>
        /// Nothing is held open here, because the constructor closes the file once the header has
        /// been read; mapsforge's MapFile keeps its file channel open until Close.
        /// </summary>
        public override void Close() { }

        /// <summary>
        /// Only the bounding box is kept from the header; the tags, sub-file addresses and optional
        /// fields are read past and dropped, so no map data can be read later.
        /// </summary>
        void ReadHeader(Stream stream, long fileSize)
        {
            var start = new HeaderReader(stream, MagicByte.Length + 4, "reading magic byte has failed");
            string magicByte = Encoding.UTF8.GetString(start.Bytes(MagicByte.Length));
            if (magicByte != MagicByte)
                throw new MapFileException("invalid magic byte: " + magicByte);
            int headerSize = start.Int();
            if (headerSize < HeaderSizeMin || headerSize > HeaderSizeMax)
                throw new MapFileException("invalid remaining header size: " + headerSize);
            var h = new HeaderReader(stream, headerSize, "reading header data has failed: " + headerSize);

            int fileVersion = h.Int();
            if (fileVersion < 3 || fileVersion > 5)
                throw new MapFileException("unsupported file version: " + fileVersion);
            long headerFileSize = h.Long();
            if (headerFileSize != fileSize)
                throw new MapFileException("invalid file size: " + headerFileSize);
            long mapDate = h.Long();
            if (mapDate < 1200000000000L)
                throw new MapFileException("invalid map date: " + mapDate);
            double minLatitude = h.Int() / 1000000.0, minLongitude = h.Int() / 1000000.0;
            double maxLatitude = h.Int() / 1000000.0, maxLongitude = h.Int() / 1000000.0;
            Box = new BoundingBox(minLatitude, minLongitude, maxLatitude, maxLongitude);
            h.Short(); // tile pixel size
            string projectionName = h.String();
            if (projectionName != "Mercator")
                throw new MapFileException("unsupported projection: " + projectionName);

            // Optional fields: debug (0x80), start position (0x40), start zoom level (0x20),
            // language preference (0x10), comment (0x08), created by (0x04).
            int flags = h.Byte();
            if ((flags & 0x40) != 0) { h.Int(); h.Int(); }
            if ((flags & 0x20) != 0) h.Byte();
            if ((flags & 0x10) != 0) h.String();
            if ((flags & 0x08) != 0) h.String();
            if ((flags & 0x04) != 0) h.String();

            foreach (var kind in new[] { "POI", "way" })
            {
                int tags = h.Short();
                if (tags < 0)
                    throw new MapFileException("invalid number of " + kind + " tags: " + tags);
                for (int i = 0; i < tags; i++)
                    h.String();
            }

            int subFiles = h.Byte();
            if (subFiles < 1 || subFiles > 32)
                throw new MapFileException("invalid number of sub-files: " + subFiles);
            for (int i = 0; i < subFiles; i++)
            {
                h.Byte(); // base zoom level
                sbyte zoomLevelMin = (sbyte)h.Byte(), zoomLevelMax = (sbyte)h.Byte();
                h.Long(); // start address
                h.Long(); // sub-file size
                if (zoomLevelMin > zoomLevelMax)
                    throw new MapFileException("invalid zoom level range: " + zoomLevelMin + ' ' + zoomLevelMax);
            }
        }

        /// <summary>Reads a block of the header: big-endian numbers, strings as a VBE-U length and UTF-8 bytes.</summary>
        sealed class HeaderReader
        {
            readonly byte[] data;
            int position;

            public HeaderReader(Stream stream, int length, string failure)
            {
                data = new byte[length];
                if (stream.ReadAtLeast(data, length, false) < length)
                    throw new MapFileException(failure);
            }

            public byte[] Bytes(int n)
            {
                if (position + n > data.Length)
                    throw new MapFileException("header is too short");
                var b = data.AsSpan(position, n).ToArray();
                position += n;
                return b;
            }

            public int Byte() => Bytes(1)[0];

            public short Short() => (short)(Byte() << 8 | Byte());

            public int Int() => Short() << 16 | (ushort)Short();

            public long Long() => (long)Int() << 32 | (uint)Int();

            public string String()
            {
                int length = 0;
                for (int shift = 0; ; shift += 7)
                {
                    int b = Byte();
                    length |= (b & 0x7f) << shift;
                    if ((b & 0x80) == 0)
                        break;
                }
                return Encoding.UTF8.GetString(Bytes(length));
            }
        }
    }

    [JavaStandIn("org/mapsforge/map/reader/ReadBuffer")]
    public class ReadBuffer
    {
        static int maximumBufferSize = 8000000;

        [JavaMember("setMaximumBufferSize", "(I)V")]
        public static void SetMaximumBufferSize(int size)
        {
            // The value is stored, but nothing in this stub reads it, whereas mapsforge uses it to
            // limit the size of its read buffer.
            maximumBufferSize = size;
        }
    }
}
