using TelbeVo.Controls.Common;
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

/// <summary>
/// What the drawing items of a routing matrix need from the matrix control for one state update.
/// </summary>
public sealed record RoutingMatrixControlData(
    RoutingMatrixDimensions Dimensions,
    RoutingMatrixStyleData StyleData,
    ChannelMappingMultiSet Mappings,
    PointerData PointerData,
    bool IsEditable);
