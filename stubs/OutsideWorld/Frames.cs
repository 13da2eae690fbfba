// Part of the outside world's stand-ins: the framing both stand-ins share, i.e. UBX frames, NMEA
// sentences and RTCM 3 frames with their checksums.
using System;
using System.Text;

namespace OutsideWorld
{
    static class Frames
    {
        /// <summary>A UBX frame: sync, class, id, little-endian length, payload, 8-bit Fletcher checksum.</summary>
        public static byte[] Ubx(int cls, int id, byte[] payload)
        {
            var frame = new byte[payload.Length + 8];
            frame[0] = 0xB5;
            frame[1] = 0x62;
            frame[2] = (byte)cls;
            frame[3] = (byte)id;
            frame[4] = (byte)payload.Length;
            frame[5] = (byte)(payload.Length >> 8);
            payload.CopyTo(frame, 6);
            var (a, b) = UbxChecksum(frame, 2, frame.Length - 4);
            frame[^2] = a;
            frame[^1] = b;
            return frame;
        }

        public static (byte, byte) UbxChecksum(byte[] data, int offset, int count)
        {
            byte a = 0, b = 0;
            for (int i = offset; i < offset + count; i++)
            {
                a += data[i];
                b += a;
            }
            return (a, b);
        }

        /// <summary>"$body*HH\r\n", the checksum being the XOR of the body's characters.</summary>
        public static string Nmea(string body)
        {
            byte sum = 0;
            foreach (char c in body)
                sum ^= (byte)c;
            return "$" + body + "*" + sum.ToString("X2") + "\r\n";
        }

        /// <summary>An RTCM 3 frame: 0xD3, 10-bit length, payload, CRC-24Q.</summary>
        public static byte[] Rtcm(byte[] payload)
        {
            var frame = new byte[payload.Length + 6];
            frame[0] = 0xD3;
            frame[1] = (byte)(payload.Length >> 8 & 3);
            frame[2] = (byte)payload.Length;
            payload.CopyTo(frame, 3);
            uint crc = Crc24Q(frame, 0, payload.Length + 3);
            frame[^3] = (byte)(crc >> 16);
            frame[^2] = (byte)(crc >> 8);
            frame[^1] = (byte)crc;
            return frame;
        }

        public static uint Crc24Q(byte[] data, int offset, int count)
        {
            uint crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (uint)data[i] << 16;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc <<= 1;
                    if ((crc & 0x1000000) != 0)
                        crc ^= 0x1864CFB;
                }
            }
            return crc & 0xFFFFFF;
        }

        /// <summary>Writes the low `bits` bits of value, most significant first, at bit position pos.</summary>
        public static void PutBits(byte[] buffer, ref int pos, long value, int bits)
        {
            for (int i = bits - 1; i >= 0; i--, pos++)
            {
                if ((value >> i & 1) != 0)
                    buffer[pos >> 3] |= (byte)(0x80 >> (pos & 7));
            }
        }

        /// <summary>A short printable form of bytes for the console.</summary>
        public static string Hex(byte[] data, int max = 24)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Math.Min(data.Length, max); i++)
                sb.Append(data[i].ToString("X2")).Append(' ');
            if (data.Length > max)
                sb.Append("...");
            return sb.ToString().TrimEnd();
        }
    }
}
