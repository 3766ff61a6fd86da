/*
 * Outcome of a format comparison: equal, or which aspect mismatches.
 */
namespace Model.StreamInfo;

public enum FormatComparisonResult
{
    Equal,
    ChannelsMismatch,
    SamplingRateMismatch,
    SamplingAndChannelsMismatch,
    FormatMismatch
}
