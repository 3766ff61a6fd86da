/*
 * Error kinds with explicit codes grouped by hundreds: AECP, input stream, interconnected network,
 * and waiting for stream configuration.
 */
namespace Model.Counters;

public enum ErrorType
{
    AecpTimeout = 1,
    AecpRetry = 2,

    InputStreamInterrupted = 103,
    InputStreamSeqNumMismatch = 104,
    InputStreamUnsupportedFormat = 105,
    InputStreamLateTimestamp = 106,
    InputStreamEarlyTimestamp = 107,

    InterconnectedNetwork = 200,

    WaitingForStreamConfiguration = 300
}
