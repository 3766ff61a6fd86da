namespace Model.StreamInfo;

/// <summary>
/// A uint caps this at 4_294_967_295 ns, shown as "4294.97 ms".
/// </summary>
public readonly record struct PresentationTime(uint Nanoseconds)
{
    /// <summary>
    /// Presentation time formated in ms
    /// </summary>
    public string FormattedString => $"{Nanoseconds / 1_000_000.0:0.0#} ms";
}
