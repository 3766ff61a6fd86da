/*
 * Receive-only adapter: it delivers entity counter events and declares no commands.
 */
namespace Communication.Interfaces.Counters;

public interface IEntityCountersAdapter : IBaseAdapter<EntityCountersReceivedEventArgs>
{
}
