/*
 * One AVB interface's MAC address, clock identity, propagation delay and path of clock identities.
 */
namespace Model.Controller;

public interface IAvbInterface
{
    MacAddress MacAddress { get; }
    ClockId ClockIdentity { get; }
    uint PropagationDelay { get; }
    List<ClockId> AsPath { get; }
}
