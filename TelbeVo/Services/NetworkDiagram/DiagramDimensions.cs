/*
 * Holds fixed sizes for each kind of diagram item, spacing constants for laying them out, and a
 * lookup from an item to its size.
 */
using ViewModels.Network.Diagram;

namespace TelbeVo.Services.NetworkDiagram;

/// <summary>
/// Sizes and spacings of the network diagram's items, in device-independent pixels.
/// </summary>
public static class DiagramDimensions
{
    public static readonly DiagramItemSize Switches = new(180, 56);
    public static readonly DiagramItemSize Entities = new(220, 72);
    public static readonly DiagramItemSize BandwidthBoxes = new(120, 32);
    public static readonly DiagramItemSize CableLengthsBoxes = new(72, 24);

    public const double NodeSeparation = 40;
    public const double EdgeMargin = 8;
    public const double ChildrenVerticalOffset = 24;
    public const double ChildrenHorizontalOffset = 40;
    public const double DaisyChainVerticalOffset = 24;
    public const double DaisyChainHorizontalOffset = 40;
    public const double BandwidthBoxOffset = 8;
    public const double CableBoxOffset = 8;

    /// <summary>
    /// Matches on the item's runtime type. Switches, bandwidth boxes and cable boxes get their own
    /// sizes, and any other DiagramItem type falls back to the Entities size.
    /// </summary>
    public static DiagramItemSize FromType(DiagramItem item) => item switch
    {
        DiagramSwitch => Switches,
        DiagramBandwidthBox => BandwidthBoxes,
        DiagramCableBox => CableLengthsBoxes,
        _ => Entities,
    };
}

/// <summary>
/// Being a record struct, two sizes with equal width and height compare equal.
/// </summary>
public readonly record struct DiagramItemSize(double Width, double Height);
