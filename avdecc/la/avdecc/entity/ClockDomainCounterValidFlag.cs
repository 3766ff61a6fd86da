/*
 * Declares a uint-based enum with no named members.
 */
namespace la.avdecc.entity {

public enum ClockDomainCounterValidFlag : uint {

}

}
