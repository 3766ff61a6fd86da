/*
 * Counter kinds kept per input stream, from media lock to missed frames.
 */
namespace Communication.Dto.Counters;

public enum InputStreamCountersType
{
    MediaLocked,
    SeqNumMismatch,
    UnsupportedFormat,
    LateTimestamp,
    EarlyTimestamp,
    LostFrames,
    LateFrames,
    NoFrames,
    MissedFrames,
}
