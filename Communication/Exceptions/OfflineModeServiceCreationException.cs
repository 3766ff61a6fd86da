/*
 * Wraps a failure while creating the offline-mode service, keeping port, host name and inner
 * cause.
 */
namespace Communication.Exceptions;

public class OfflineModeServiceCreationException(int portNumber, string hostname, string message, Exception inner) : CommunicationException(message, inner)
{
    public int PortNumber { get; } = portNumber;
    public string HostName { get; } = hostname;
}
