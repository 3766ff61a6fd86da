/*
 * Test hook that emits mock errors for a device or a stream connection.
 */
using Model.StreamConnections;

namespace Model.Counters;

public interface IErrorCountersServiceTestHelper
{
    void EmitMockDeviceErrors(EntityId entityId);
    void EmitMockConnectionErrors(ListenerStreamId streamId);
}
