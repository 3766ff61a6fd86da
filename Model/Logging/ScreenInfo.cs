/*
 * Record of optional display details, each property settable only at initialization.
 */
namespace Model.Logging;

public record ScreenInfo
{
    public string? Name { get; init; }
    public bool? IsPrimary { get; init; }
    public double? Scale { get; init; }
    public string? Orientation { get; init; }
    public string? Resolution { get; init; }
}
