using System;

namespace NmeaParser.Ubx
{
    /// <summary>
    /// One UBX frame (B5 62, class, id, little-endian length, payload, checksum). Parse picks the
    /// class by class and id; other messages stay a UbxMessage.
    /// </summary>
    public class UbxMessage
    {
        /// <summary>The class name, e.g. "NAVPVT"; "UBX-cc-ii" for a message without its own class.</summary>
        public string MessageType { get; private set; }

        /// <summary>Parses a whole frame from its sync bytes; the caller has checked its checksum.</summary>
        public static UbxMessage Parse(byte[] frame)
        {
            if (frame.Length < 8 || frame[0] != 0xB5 || frame[1] != 0x62)
                throw new ArgumentException("Not a UBX frame");
            byte[] payload = new byte[frame[4] | frame[5] << 8];
            Array.Copy(frame, 6, payload, 0, payload.Length);
            UbxMessage message;
            switch (frame[2] << 8 | frame[3])
            {
                case 0x0107: message = new NAVPVT(); break;
                case 0x0102: message = new NAVPOSLLH(); break;
                case 0x0105: message = new NAVATT(); break;
                case 0x1002: message = new ESFMEAS(); break;
                case 0x1010: message = new ESFSTATUS(); break;
                case 0x0215: message = new RXMRAWX(); break;
                case 0x0213: message = new RXMSFRBX(); break;
                case 0x0A04: message = new MONVER(); break;
                case 0x063E: message = new CFGGNSS(); break;
                default: message = new UbxMessage(); break;
            }
            message.MessageType = message.GetType() == typeof(UbxMessage)
                ? string.Format("UBX-{0:X2}-{1:X2}", frame[2], frame[3]) : message.GetType().Name;
            message.Load(frame, payload);
            return message;
        }

        protected virtual void Load(byte[] frame, byte[] payload)
        {
        }
    }

    /// <summary>NAV-PVT (01 07). Recognised by class and id only.</summary>
    public class NAVPVT : UbxMessage
    {
    }

    /// <summary>NAV-POSLLH (01 02). Recognised by class and id only.</summary>
    public class NAVPOSLLH : UbxMessage
    {
    }

    /// <summary>NAV-ATT (01 05). Recognised by class and id only.</summary>
    public class NAVATT : UbxMessage
    {
    }

    /// <summary>ESF-MEAS (10 02). Recognised by class and id only.</summary>
    public class ESFMEAS : UbxMessage
    {
    }

    /// <summary>ESF-STATUS (10 10). Recognised by class and id only.</summary>
    public class ESFSTATUS : UbxMessage
    {
    }

    /// <summary>RXM-RAWX (02 15). Recognised by class and id only.</summary>
    public class RXMRAWX : UbxMessage
    {
    }

    /// <summary>RXM-SFRBX (02 13). Recognised by class and id only.</summary>
    public class RXMSFRBX : UbxMessage
    {
    }
}
