/*
 * Receive-only adapter: it delivers input stream counter events and declares no commands.
 */
namespace Communication.Interfaces.Counters;

public interface IInputStreamCountersAdapter : IBaseAdapter<InputStreamCountersReceivedEventArgs>
{
}
