/*
 * Test hook that lets a caller await the flushing of aggregated device events.
 */
namespace Model.Controller;

public interface IDevicesServiceTestHelper
{
    Task FlushAggregatedEvents();
}
