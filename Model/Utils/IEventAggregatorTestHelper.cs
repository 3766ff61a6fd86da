/*
 * Test hook returning a task tied to the event aggregator's processing loop.
 */
namespace Model.Utils;

public interface IEventAggregatorTestHelper
{
    Task GetProcessingLoopWaitingTask(CancellationToken token = default);
}
