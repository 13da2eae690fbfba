/*
 * Wrap one parsed message for the MessageReceived events of StreamDeviceNMEA and StreamDeviceUBX;
 * each stores the message it is given, unchanged, behind a Message property that only the class
 * itself can set.
 */
using System;

namespace NmeaParser
{
    public class NmeaMessageReceivedEventArgs : EventArgs
    {
        public NmeaMessageReceivedEventArgs(Nmea.NmeaMessage message)
        {
            Message = message;
        }

        public Nmea.NmeaMessage Message { get; private set; }
    }

    public class UbxMessageReceivedEventArgs : EventArgs
    {
        public UbxMessageReceivedEventArgs(Ubx.UbxMessage message)
        {
            Message = message;
        }

        public Ubx.UbxMessage Message { get; private set; }
    }
}
