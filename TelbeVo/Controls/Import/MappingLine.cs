using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Media;

namespace TelbeVo.Controls.Import;

/// <summary>
/// The curve between a saved device and the network device it is matched with. The map places its
/// ends; OriginContext and TargetContext are the two matched items.
/// </summary>
public class MappingLine : Shape
{
    public static readonly StyledProperty<object?> OriginContextProperty =
        AvaloniaProperty.Register<MappingLine, object?>(nameof(OriginContext));

    public static readonly StyledProperty<object?> TargetContextProperty =
        AvaloniaProperty.Register<MappingLine, object?>(nameof(TargetContext));

    public static readonly StyledProperty<Point> StartPointProperty =
        AvaloniaProperty.Register<MappingLine, Point>(nameof(StartPoint));

    public static readonly StyledProperty<Point> EndPointProperty =
        AvaloniaProperty.Register<MappingLine, Point>(nameof(EndPoint));

    public static readonly StyledProperty<double> BezierOffsetProperty =
        AvaloniaProperty.Register<MappingLine, double>(nameof(BezierOffset), 40);

    static MappingLine()
    {
        AffectsGeometry<MappingLine>(StartPointProperty, EndPointProperty, BezierOffsetProperty);
    }

    public object? OriginContext { get => GetValue(OriginContextProperty); set => SetValue(OriginContextProperty, value); }
    public object? TargetContext { get => GetValue(TargetContextProperty); set => SetValue(TargetContextProperty, value); }
    public Point StartPoint { get => GetValue(StartPointProperty); set => SetValue(StartPointProperty, value); }
    public Point EndPoint { get => GetValue(EndPointProperty); set => SetValue(EndPointProperty, value); }
    public double BezierOffset { get => GetValue(BezierOffsetProperty); set => SetValue(BezierOffsetProperty, value); }

    internal void SetHovered(bool isSourceHovered, bool isTargetHovered)
    {
        PseudoClasses.Set(":isSourceHovered", isSourceHovered);
        PseudoClasses.Set(":isTargetHovered", isTargetHovered);
    }

    protected override Geometry CreateDefiningGeometry()
    {
        var geometry = new StreamGeometry();
        using var context = geometry.Open();
        context.BeginFigure(StartPoint, false);
        context.CubicBezierTo(StartPoint + new Point(BezierOffset, 0), EndPoint - new Point(BezierOffset, 0), EndPoint);
        context.EndFigure(false);
        return geometry;
    }
}
