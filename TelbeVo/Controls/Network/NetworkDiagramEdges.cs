using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;
using ViewModels.Network.Diagram;

namespace TelbeVo.Controls.Network;

/// <summary>
/// Draws the edges of a laid-out network diagram (lines, quadratic and cubic curves from
/// EdgeCoordinates); the items are drawn above it by the view.
/// </summary>
public class NetworkDiagramEdges : Control
{
    public static readonly StyledProperty<DiagramLayoutInfo?> LayoutProperty =
        AvaloniaProperty.Register<NetworkDiagramEdges, DiagramLayoutInfo?>(nameof(Layout));

    public static readonly StyledProperty<IBrush?> StrokeProperty =
        AvaloniaProperty.Register<NetworkDiagramEdges, IBrush?>(nameof(Stroke), Brushes.Gray);

    static NetworkDiagramEdges()
    {
        AffectsRender<NetworkDiagramEdges>(LayoutProperty, StrokeProperty);
        AffectsMeasure<NetworkDiagramEdges>(LayoutProperty);
    }

    public DiagramLayoutInfo? Layout { get => GetValue(LayoutProperty); set => SetValue(LayoutProperty, value); }
    public IBrush? Stroke { get => GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }

    protected override Size MeasureOverride(Size availableSize) =>
        Layout is null ? default : new Size(Layout.Width, Layout.Height);

    public override void Render(DrawingContext context)
    {
        if (Layout is null)
            return;

        var pen = new Pen(Stroke, 2);
        foreach (var edge in Layout.EdgesLayout)
        {
            foreach (var e in edge.EdgeDefinition)
            {
                if (e.IsLine)
                {
                    context.DrawLine(pen, ToPoint(e.P0), ToPoint(e.P1));
                    continue;
                }

                var geometry = new StreamGeometry();
                using (var g = geometry.Open())
                {
                    g.BeginFigure(ToPoint(e.P0), false);
                    if (e.P3 is { } p3)
                        g.CubicBezierTo(ToPoint(e.P2 ?? e.P0), ToPoint(p3), ToPoint(e.P1));
                    else
                        g.QuadraticBezierTo(ToPoint(e.P2!.Value), ToPoint(e.P1));
                    g.EndFigure(false);
                }
                context.DrawGeometry(null, pen, geometry);
            }
        }
    }

    private static Point ToPoint(Coords c) => new(c.X, c.Y);
}
