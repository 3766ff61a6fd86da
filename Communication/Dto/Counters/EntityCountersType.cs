/*
 * Per-entity counter kinds: two AECP error counts and two stream counts.
 */
namespace Communication.Dto.Counters;

public enum EntityCountersType
{
    AecpTimeout,
    AecpUnexpectedResponse,
    NumStreams,
    NumRedundantStreams,
}
