/*
 * Event data carrying a single Java UUID, set in the constructor and exposed read-only.
 */
using System;
using Java.Util;

namespace GpsChipConfigurator
{
    public class UUIDFetchedEventArgs : EventArgs
    {
        UUID uuid;

        public UUIDFetchedEventArgs(UUID uuid)
        {
            this.uuid = uuid;
        }

        public UUID UUID { get { return uuid; } }
    }
}
