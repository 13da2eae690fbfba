/*
 * Builds the byte commands sent to the receiver. Every one except the wake-up burst goes through
 * Frame, which wraps a class, id and payload in sync bytes, length and checksum. Thin helpers fill
 * in the payloads for message rates, measurement period and port settings. Each getter or property
 * builds a fresh array on every call, and the class holds no state. GpsPort writes these arrays to
 * the serial device as they are, and it also calls Frame on received frames to recompute their
 * checksum.
 */
using System.Linq;

namespace GpsPortLib
{
    /// <summary>
    /// Receiver commands as whole UBX frames: B5 62, class, id, little-endian payload length,
    /// payload, and the two checksum bytes (8-bit Fletcher over class to payload).
    /// </summary>
    public static class GpsPortCommands
    {
        /// <summary>A frame of class and id around the payload.</summary>
        internal static byte[] Frame(byte msgClass, byte msgId, params byte[] payload)
        {
            // There are eight bytes of overhead: two sync bytes, class, id, two length bytes and
            // two checksum bytes, so an empty payload gives an 8-byte frame.
            byte[] frame = new byte[payload.Length + 8];
            frame[0] = 0xB5;
            frame[1] = 0x62;
            frame[2] = msgClass;
            frame[3] = msgId;
            // The length is written low byte first, so a 20-byte payload gives 14 00.
            frame[4] = (byte)payload.Length;
            frame[5] = (byte)(payload.Length >> 8);
            payload.CopyTo(frame, 6);
            byte ckA = 0, ckB = 0;
            // The sums run from the class byte through the last payload byte, leaving out the sync
            // bytes and the two checksum slots, and byte additions wrap at 256. For example, 06 3E
            // 00 00 gives ckA 44, while ckB goes 06, 4A, 8E and ends at D2.
            for (int i = 2; i < frame.Length - 2; i++)
            {
                ckA += frame[i];
                ckB += ckA;
            }
            // GpsPort.Process checks a received frame by rebuilding it with this method from its
            // class, id and payload, then comparing these two bytes.
            frame[frame.Length - 2] = ckA;
            frame[frame.Length - 1] = ckB;
            return frame;
        }

        /// <summary>CFG-MSG (06 01): the output rate of one message on the current port (1 on, 0 off).</summary>
        internal static byte[] SetMessageRate(byte msgClass, byte msgId, byte rate)
        {
            // The payload is class, id and rate, which makes an 11-byte frame; enabling GGA (F0
            // 00, rate 1) gives B5 62 06 01 03 00 F0 00 01 FB 10.
            return Frame(0x06, 0x01, msgClass, msgId, rate);
        }

        /// <summary>CFG-RATE (06 08): measurement period in ms, one measurement a solution, GPS time.</summary>
        private static byte[] SetRate(int measRateMs)
        {
            // Each 16-bit field is written low byte first, so 1000 ms becomes E8 03 and 100 ms
            // becomes 64 00; the six-byte payload gives a 14-byte frame.
            return Frame(0x06, 0x08, (byte)measRateMs, (byte)(measRateMs >> 8), 1, 0, 1, 0);
        }

        /// <summary>CFG-PRT (06 00) for UART1: 8N1 at the baud rate, UBX+NMEA+RTCM in, UBX+NMEA out.</summary>
        private static byte[] SetBaudRate(int baud)
        {
            // A twenty-byte payload gives a 28-byte frame. The baud rate is a little-endian u32,
            // so 115200 (0x1C200) becomes 00 C2 01 00 and 9600 becomes 80 25 00 00.
            return Frame(0x06, 0x00,
                1, 0, 0, 0,                                                      // portID, reserved, txReady
                0xD0, 0x08, 0, 0,                                                // mode: 8 bits, no parity, 1 stop bit
                (byte)baud, (byte)(baud >> 8), (byte)(baud >> 16), (byte)(baud >> 24),
                0x07, 0x00, 0x03, 0x00,                                          // inProtoMask, outProtoMask
                0, 0, 0, 0);                                                     // flags, reserved
        }

        /// <summary>Any traffic on the port wakes the receiver from backup: a burst of 0xFF.</summary>
        public static byte[] getWakeUpCommand()
        {
            // This burst is sent raw, with no sync bytes, length or checksum, so it is not a UBX
            // frame.
            return Enumerable.Repeat((byte)0xFF, 32).ToArray();
        }

        /// <summary>RXM-PMREQ (02 41): backup mode for an infinite duration.</summary>
        public static byte[] getSleepCommand()
        {
            // The eight payload bytes read as two little-endian u32 fields, duration 0 and then
            // flags 2, which gives a 16-byte frame.
            return Frame(0x02, 0x41, 0, 0, 0, 0, 2, 0, 0, 0);
        }

        /// <summary>
        /// The period is 1000 / Hz milliseconds: 1 Hz gives 1000, 2 Hz gives 500, 5 Hz gives 200
        /// and 10 Hz gives 100. GpsPort.OpenAndConfigurePort picks one of these by its HzSpeed.
        /// </summary>
        public static byte[] getSetGz1() { return SetRate(1000); }
        public static byte[] getSetGz2() { return SetRate(500); }
        public static byte[] getSetGz5() { return SetRate(200); }
        public static byte[] getSetGz10() { return SetRate(100); }

        /// <summary>
        /// GpsPort.OpenAndConfigurePort sends the one that matches its BaudRateSpeed, 50 ms after
        /// the rate command, on a port already opened at that rate.
        /// </summary>
        public static byte[] getSetBoundRate9600() { return SetBaudRate(9600); }
        public static byte[] getSetBoundRate19200() { return SetBaudRate(19200); }
        public static byte[] getSetBoundRate38400() { return SetBaudRate(38400); }
        public static byte[] getSetBoundRate57600() { return SetBaudRate(57600); }
        public static byte[] getSetBoundRate115200() { return SetBaudRate(115200); }

        /// <summary>CFG-CFG (06 09): clear, save and load masks, and the device mask (BBR, flash, EEPROM, SPI flash).</summary>
        public static class Configuration_CFG
        {
            /// <summary>Clears the saved configuration and loads the default one.</summary>
            public static byte[] getReverToDefaultConfigurationCommand()
            {
                // The thirteen-byte payload holds the clear, save and load masks as little-endian
                // u32 values, then the device byte; here clear and load are 0xFFFF and save is
                // zero.
                return Frame(0x06, 0x09, 0xFF, 0xFF, 0, 0, 0, 0, 0, 0, 0xFF, 0xFF, 0, 0, 0x17);
            }

            /// <summary>Saves the current configuration.</summary>
            public static byte[] getSaveCurrentConfigurationCommand()
            {
                // Only the save mask is set, so nothing is cleared or reloaded; the device byte is
                // the same as in the revert command.
                return Frame(0x06, 0x09, 0, 0, 0, 0, 0xFF, 0xFF, 0, 0, 0, 0, 0, 0, 0x17);
            }
        }

        /// <summary>
        /// A poll frame has no payload, so this one is B5 62 06 3E 00 00 44 D2; UbxMessage.Parse
        /// turns a 06 3E reply into CFGGNSS.
        /// </summary>
        public static class CFG_GNSS
        {
            /// <summary>The CFG-GNSS poll (06 3E, no payload).</summary>
            public static byte[] GetGnssCfg() { return Frame(0x06, 0x3E); }
        }

        /// <summary>
        /// The poll is B5 62 0A 04 00 00 0E 34, and UbxMessage.Parse turns a 0A 04 reply into
        /// MONVER.
        /// </summary>
        public static class MON_VER
        {
            /// <summary>The MON-VER poll (0A 04, no payload).</summary>
            public static byte[] GetVersion() { return Frame(0x0A, 0x04); }
        }

        /// <summary>CFG-MSG for the standard NMEA sentences (class F0).</summary>
        public static class NMEA
        {
            /// <summary>
            /// The ids run from 00 to 0A, then 0D and 0F. Each read of one of these properties
            /// calls Frame again and returns a new 11-byte array.
            /// </summary>
            public static byte[] enableGxGGA => SetMessageRate(0xF0, 0x00, 1);
            public static byte[] disableGxGGA => SetMessageRate(0xF0, 0x00, 0);
            public static byte[] enableGxGLL => SetMessageRate(0xF0, 0x01, 1);
            public static byte[] disableGxGLL => SetMessageRate(0xF0, 0x01, 0);
            public static byte[] enableGxGSA => SetMessageRate(0xF0, 0x02, 1);
            public static byte[] disableGxGSA => SetMessageRate(0xF0, 0x02, 0);
            public static byte[] enableGxGSV => SetMessageRate(0xF0, 0x03, 1);
            public static byte[] disableGxGSV => SetMessageRate(0xF0, 0x03, 0);
            public static byte[] enableGxRMC => SetMessageRate(0xF0, 0x04, 1);
            public static byte[] disableGxRMC => SetMessageRate(0xF0, 0x04, 0);
            public static byte[] enableGxVTG => SetMessageRate(0xF0, 0x05, 1);
            public static byte[] disableGxVTG => SetMessageRate(0xF0, 0x05, 0);
            public static byte[] enableGxGRS => SetMessageRate(0xF0, 0x06, 1);
            public static byte[] disableGxGRS => SetMessageRate(0xF0, 0x06, 0);
            public static byte[] enableGxGST => SetMessageRate(0xF0, 0x07, 1);
            public static byte[] disableGxGST => SetMessageRate(0xF0, 0x07, 0);
            public static byte[] enableGxZDA => SetMessageRate(0xF0, 0x08, 1);
            public static byte[] disableGxZDA => SetMessageRate(0xF0, 0x08, 0);
            public static byte[] enableGxGBS => SetMessageRate(0xF0, 0x09, 1);
            public static byte[] disableGxGBS => SetMessageRate(0xF0, 0x09, 0);
            public static byte[] enableGxDTM => SetMessageRate(0xF0, 0x0A, 1);
            public static byte[] disableGxDTM => SetMessageRate(0xF0, 0x0A, 0);
            public static byte[] enableGxGNS => SetMessageRate(0xF0, 0x0D, 1);
            public static byte[] disableGxGNS => SetMessageRate(0xF0, 0x0D, 0);
            public static byte[] enableGxVLW => SetMessageRate(0xF0, 0x0F, 1);
            public static byte[] disableGxVLW => SetMessageRate(0xF0, 0x0F, 0);
        }

        /// <summary>CFG-MSG for the u-blox PUBX sentences (class F1).</summary>
        public static class PUBX
        {
            /// <summary>
            /// The PUBX ids are 00, 01 and 03 to 06; there is no pair for 02.
            /// </summary>
            public static byte[] enablePUBX00 => SetMessageRate(0xF1, 0x00, 1);
            public static byte[] disablePUBX00 => SetMessageRate(0xF1, 0x00, 0);
            public static byte[] enablePUBX01 => SetMessageRate(0xF1, 0x01, 1);
            public static byte[] disablePUBX01 => SetMessageRate(0xF1, 0x01, 0);
            public static byte[] enablePUBX03 => SetMessageRate(0xF1, 0x03, 1);
            public static byte[] disablePUBX03 => SetMessageRate(0xF1, 0x03, 0);
            public static byte[] enablePUBX04 => SetMessageRate(0xF1, 0x04, 1);
            public static byte[] disablePUBX04 => SetMessageRate(0xF1, 0x04, 0);
            public static byte[] enablePUBX05 => SetMessageRate(0xF1, 0x05, 1);
            public static byte[] disablePUBX05 => SetMessageRate(0xF1, 0x05, 0);
            public static byte[] enablePUBX06 => SetMessageRate(0xF1, 0x06, 1);
            public static byte[] disablePUBX06 => SetMessageRate(0xF1, 0x06, 0);
        }

        /// <summary>
        /// The class and id in these pairs match the UbxMessage.Parse cases for ESFMEAS, ESFSTATUS,
        /// RXMRAWX, RXMSFRBX, NAVPVT, NAVPOSLLH and NAVATT, so output turned on here is parsed into
        /// those types.
        /// </summary>
        public static class ESF_MEAS
        {
            public static byte[] getEnableESFMEAS() { return SetMessageRate(0x10, 0x02, 1); }
            public static byte[] getDisableESFMEAS() { return SetMessageRate(0x10, 0x02, 0); }
        }

        public static class ESF_STATUS
        {
            public static byte[] getEnableESFSTATUS() { return SetMessageRate(0x10, 0x10, 1); }
            public static byte[] getDisableESFSTATUS() { return SetMessageRate(0x10, 0x10, 0); }
        }

        public static class RXM_RAWX
        {
            /// <summary>
            /// RXM messages are class 02, the same class as the sleep command, RXM-PMREQ (02 41).
            /// </summary>
            public static byte[] getEnableRXMRAWX() { return SetMessageRate(0x02, 0x15, 1); }
            public static byte[] getDisableRXMRAWX() { return SetMessageRate(0x02, 0x15, 0); }
        }

        public static class RXM_SFRBX
        {
            public static byte[] getEnableRXMSFRBX() { return SetMessageRate(0x02, 0x13, 1); }
            public static byte[] getDisableRXMSFRBX() { return SetMessageRate(0x02, 0x13, 0); }
        }

        public static class NAV_PVT
        {
            public static byte[] getEnableNAVPVT() { return SetMessageRate(0x01, 0x07, 1); }
            public static byte[] getDisableNAVPVT() { return SetMessageRate(0x01, 0x07, 0); }
        }

        public static class NAV_POSLLH
        {
            public static byte[] getEnableNAVPOSLLH() { return SetMessageRate(0x01, 0x02, 1); }
            public static byte[] getDisableNAVPOSLLH() { return SetMessageRate(0x01, 0x02, 0); }
        }

        public static class NAV_ATT
        {
            public static byte[] getEnableNAVATT() { return SetMessageRate(0x01, 0x05, 1); }
            public static byte[] getDisableNAVATT() { return SetMessageRate(0x01, 0x05, 0); }
        }
    }
}
