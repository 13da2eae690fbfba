// Replacement of the NTRIP client library's event arguments (NTRIP.Eventarguments).
using System;
using System.Collections.Generic;

namespace NTRIP.Eventarguments
{
    public enum ConnectionFailure
    {
        No,
        Connected,
        MountPointFailure,
        AuthFailure,
        /// <summary>A socket error or an answer the client does not know; Exception tells which.</summary>
        Exception
    }

    public class ConnectionExceptionArgs : EventArgs
    {
        public ConnectionExceptionArgs(ConnectionFailure failure, Exception exception = null)
        {
            ConnectionFailure = failure;
            Exception = exception;
        }

        public ConnectionFailure ConnectionFailure { get; }
        public Exception Exception { get; }
    }

    /// <summary>A chunk of correction data as it came from the caster.</summary>
    public class StreamReceivedArgs : EventArgs
    {
        public StreamReceivedArgs(byte[] dataStream) { DataStream = dataStream; }
        public byte[] DataStream { get; }
    }

    public class SourceTableArgs : EventArgs
    {
        public SourceTableArgs(List<MountPoint> mountPoints) { MountPoints = mountPoints; }
        public List<MountPoint> MountPoints { get; }
    }

    /// <summary>An STR line of the source table; Name is its second field.</summary>
    public class MountPoint
    {
        public MountPoint(string name) { Name = name; }
        public string Name { get; }
    }
}
