/*
 * Wraps a nanosecond count as a latency whose display divides by one million with one or two
 * decimals, so 1_234_567 reads "1.23 ms" and 2_000_000 reads "2.0 ms".
 */
using System;

namespace Model.StreamInfo;

public readonly record struct MsrpLatency(uint Nanoseconds) : IComparable<MsrpLatency>
{
    /// <summary>
    /// Orders by the unsigned count; both operators below reuse this comparison.
    /// </summary>
    public int CompareTo(MsrpLatency other) => Nanoseconds.CompareTo(other.Nanoseconds);

    public static bool operator <(MsrpLatency left, MsrpLatency right)
    {
        return left.CompareTo(right) < 0;
    }

    public static bool operator >(MsrpLatency left, MsrpLatency right)
    {
        return left.CompareTo(right) > 0;
    }

    /// <summary>
    /// MsrpLatency formated in ms
    /// </summary>
    public string FormattedString => $"{Nanoseconds / 1_000_000.0:0.0#} ms";
}
