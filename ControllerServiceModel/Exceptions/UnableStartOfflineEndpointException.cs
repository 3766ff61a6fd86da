/*
 * Thrown when an offline endpoint cannot be opened; the message names only the port, while Host
 * keeps the host and the IOException is kept as the inner exception.
 */
using System;
using System.IO;

namespace ControllerServiceModel.Exceptions
{
    public class UnableStartOfflineEndpointException : Exception
    {
        public string Host { get; }
        public Int32 Port { get; }

        public UnableStartOfflineEndpointException(string host, int port, IOException ex) : base($"Unable start offline endpoint at port {port}", ex)
        {
            Host = host;
            Port = port;
        }
    }
}
