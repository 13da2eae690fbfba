using System.Collections;
using System.Collections.Generic;

namespace NmeaParser.Ubx
{
    /// <summary>
    /// CFG-GNSS (06 3E): msgVer, numTrkChHw, numTrkChUse, numConfigBlocks, then one 8-byte block
    /// per system (gnssId, resTrkCh, maxTrkCh, reserved, flags u32). Block i's flags are at
    /// offset 14 + 8 * i of the frame.
    /// </summary>
    public class CFGGNSS : UbxMessage
    {
        /// <summary>The whole frame as received, sync bytes and checksum included.</summary>
        public byte[] OriginalMsg { get; private set; }
        public List<GnssBlock> AllGNSS { get; } = new List<GnssBlock>();

        protected override void Load(byte[] frame, byte[] payload)
        {
            OriginalMsg = frame;
            for (int i = 0; i < payload[3]; i++)
                AllGNSS.Add(new GnssBlock(payload[4 + 8 * i], new BitArray(new[] {
                    payload[8 + 8 * i], payload[9 + 8 * i], payload[10 + 8 * i], payload[11 + 8 * i] })));
        }
    }

    /// <summary>One system's block of CFG-GNSS.</summary>
    public class GnssBlock
    {
        private static readonly string[] names = { "GPS", "SBAS", "Galileo", "BeiDou", "IMES", "QZSS", "GLONASS" };

        public string Name { get; private set; }
        /// <summary>Flags bit 0, the enable bit.</summary>
        public bool isEnabled { get; set; }
        /// <summary>The 32 flag bits, bit 0 first.</summary>
        public BitArray allflagbits { get; private set; }

        internal GnssBlock(byte gnssId, BitArray flags)
        {
            Name = gnssId < names.Length ? names[gnssId] : "GNSS " + gnssId;
            allflagbits = flags;
            isEnabled = flags[0];
        }
    }
}
