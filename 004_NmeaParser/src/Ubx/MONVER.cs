/*
 * Cuts a MON-VER payload into raw fixed-width byte arrays with their NUL padding kept: bytes 0 to
 * 29 and 30 to 39 hold the versions, then one 30-byte array comes from each whole 30 bytes after
 * byte 40.
 */
using System;

namespace NmeaParser.Ubx
{
    /// <summary>
    /// MON-VER (0A 04): software version char[30], hardware version char[10], then CountData
    /// extensions of char[30]; each is NUL-padded.
    /// </summary>
    public class MONVER : UbxMessage
    {
        public byte[] SwVersion { get; private set; }
        public byte[] HwVersion { get; private set; }
        public int CountData { get; private set; }
        public byte[][] Extension { get; private set; }

        protected override void Load(byte[] frame, byte[] payload)
        {
            // A payload under 40 bytes makes Array.Copy throw ArgumentException here or on the
            // next line.
            SwVersion = Slice(payload, 0, 30);
            HwVersion = Slice(payload, 30, 10);
            // Integer division drops a partial tail: a 115-byte payload gives (115 - 40) / 30 = 2
            // extensions, and its last 15 bytes go unused.
            CountData = (payload.Length - 40) / 30;
            Extension = new byte[CountData][];
            for (int i = 0; i < CountData; i++)
                Extension[i] = Slice(payload, 40 + 30 * i, 30);
        }

        private static byte[] Slice(byte[] data, int offset, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(data, offset, part, 0, length);
            return part;
        }
    }
}
