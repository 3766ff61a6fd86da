namespace TelbeVo.Controls.Overview.Matrix;

/// <summary>
/// Fixed sizes of the overview matrix: headers, stream rows/columns and cross points.
/// </summary>
public static class OverviewMatrixDimensions
{
    public const double TalkerHeaderItemHeight = 40;
    public const double TalkerHeaderItemSpacing = 2;
    public const double TalkerStreamItemHeight = 28;
    public const double TalkerStreamItemSpacing = 2;
    public const double ListenerHeaderItemWidth = 40;
    public const double ListenerHeaderItemSpacing = 2;
    public const double ListenerStreamItemWidth = 28;
    public const double ListenerStreamItemSpacing = 2;
    public const double CrosspointSize = 20;
    public const double LocalCrosspointHorizontalOffset = (ListenerStreamItemWidth - CrosspointSize) / 2;
    public const double LocalCrosspointVerticalOffset = (TalkerStreamItemHeight - CrosspointSize) / 2;
    public const double CrosspointMargin = 2;
    public const double CrosspointHoverDeflateThickness = 3;
    public const double ConnectionLineOriginMargin = 0;
}
