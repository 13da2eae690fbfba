using System;
using System.IO;
using System.Threading.Tasks;
using NmeaParser.Ubx;

namespace NmeaParser
{
    /// <summary>
    /// Parses UBX frames, from its stream once opened or handed over through ParseSynced, and
    /// raises MessageReceived for each one.
    /// </summary>
    public class StreamDeviceUBX
    {
        private readonly Stream stream;

        public event EventHandler<UbxMessageReceivedEventArgs> MessageReceived;

        public StreamDeviceUBX(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Starts reading frames from the stream in the background (bytes before B5 62 are
        /// skipped); the reading ends at the end of the stream, at once for an empty one.
        /// </summary>
        public Task OpenAsync()
        {
            Task.Run(() =>
            {
                try
                {
                    int b, previous = -1;
                    while ((b = stream.ReadByte()) >= 0)
                    {
                        if (previous == 0xB5 && b == 0x62)
                        {
                            byte[] header = new byte[4];
                            stream.ReadExactly(header);
                            byte[] frame = new byte[8 + (header[2] | header[3] << 8)];
                            frame[0] = 0xB5;
                            frame[1] = 0x62;
                            header.CopyTo(frame, 2);
                            stream.ReadExactly(frame, 6, frame.Length - 6);
                            ParseSynced(frame);
                            b = -1;
                        }
                        previous = b;
                    }
                }
                catch (EndOfStreamException)
                {
                }
            });
            return Task.CompletedTask;
        }

        /// <summary>Parses one whole frame and raises MessageReceived before returning.</summary>
        public void ParseSynced(byte[] frame)
        {
            MessageReceived?.Invoke(this, new UbxMessageReceivedEventArgs(UbxMessage.Parse(frame)));
        }
    }
}
