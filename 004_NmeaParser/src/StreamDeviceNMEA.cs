using System;
using System.IO;
using System.Threading.Tasks;
using NmeaParser.Nmea;

namespace NmeaParser
{
    /// <summary>
    /// Parses NMEA sentences, from its stream once opened or handed over through ParseSynced, and
    /// raises MessageReceived for each valid one.
    /// </summary>
    public class StreamDeviceNMEA
    {
        private readonly Stream stream;

        public event EventHandler<NmeaMessageReceivedEventArgs> MessageReceived;

        public StreamDeviceNMEA(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Starts reading the stream line by line in the background; the reading ends at the end
        /// of the stream, at once for an empty one.
        /// </summary>
        public Task OpenAsync()
        {
            Task.Run(() =>
            {
                var reader = new StreamReader(stream);
                string line;
                while ((line = reader.ReadLine()) != null)
                    ParseSynced(line);
            });
            return Task.CompletedTask;
        }

        /// <summary>Parses one sentence and raises MessageReceived before returning; an invalid one is dropped.</summary>
        public void ParseSynced(string sentence)
        {
            NmeaMessage message;
            try
            {
                message = NmeaMessage.Parse(sentence);
            }
            catch (ArgumentException)
            {
                return;
            }
            MessageReceived?.Invoke(this, new NmeaMessageReceivedEventArgs(message));
        }
    }
}
