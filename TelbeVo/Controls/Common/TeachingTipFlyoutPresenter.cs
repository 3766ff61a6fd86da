/*
 * Draws the outline of a flyout as a rounded rectangle with an optional triangular nub, and hands
 * it to a Path from the template. OnApplyTemplate finds the Path part named "xe_Path" and builds
 * the shape, and OnSizeChanged rebuilds it so it follows the new Bounds. CreateGeometry insets the
 * body on every side by the larger of 12 and ChevronHeight, which leaves room for the nub.
 * PlacementMode picks which edge the nub sits on, and for modes without a matching branch no nub
 * is drawn.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Path = Avalonia.Controls.Shapes.Path;
using Avalonia.Media;
using System;

namespace TelbeVo.Controls.Common;

/// <summary>
/// Represents a control that displays Flyout with a
/// teaching tip nub pointing to a UIElement.
/// </summary>
public class TeachingTipFlyoutPresenter : FlyoutPresenter
{
    /// <summary>
    /// Stays null until the template supplies a Path named "xe_Path", so geometry is only pushed
    /// after that.
    /// </summary>
    private Path _path;

    /// <summary>
    /// A cursor for walking the outline, where By moves relative to the current point, To moves to
    /// an absolute point, and both return the new position.
    /// </summary>
    struct MutablePoint
    {
        private Point any;

        public MutablePoint(Point p)
        {
            any = p;
        }

        readonly public Point Current => any;

        /// <summary>
        /// Arguments are evaluated left to right, so in QuadraticBezierTo(p.By(a), p.By(b)) the end
        /// point is offset from the control point, not from the start.
        /// </summary>
        public Point By(double x, double y) => any = new(any.X + x, any.Y + y);
        public Point To(double x, double y) => any = new(x, y);
    }

    public PlacementMode PlacementMode
    {
        get => GetValue(PlacementModeProperty);
        set => SetValue(PlacementModeProperty, value);
    }

    public double ChevronHeight
    {
        get => GetValue(ChevronHeightProperty);
        set => SetValue(ChevronHeightProperty, value);
    }

    /// <summary>
    /// Minimum inset of the body from the control bounds, and also the default ChevronHeight.
    /// </summary>
    private static readonly double _defaultBorderPadding = 12;

    /// <summary>
    /// Defines the <see cref="PlacementMode"/> property.
    /// </summary>
    public static readonly StyledProperty<PlacementMode> PlacementModeProperty =
           AvaloniaProperty.Register<TorvimexBox, PlacementMode>(
               nameof(PlacementMode),
               PlacementMode.Pointer);

    /// <summary>
    /// Defines the <see cref="ChevronHeightProperty"/> property.
    /// </summary>
    public static readonly StyledProperty<double> ChevronHeightProperty =
           AvaloniaProperty.Register<TorvimexBox, double>(
               nameof(ChevronHeight),
               _defaultBorderPadding);

    protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
    {
        base.OnApplyTemplate(e);
        if (e.NameScope.Find("xe_Path") is Path path)
        {
            _path = path;
            _path.Data = (Geometry)CreateGeometry(PlacementMode);
        }
    }
    protected override void OnSizeChanged(SizeChangedEventArgs e)
    {
        base.OnSizeChanged(e);
        // Before the template is applied there is no Path to update.
        if (_path is not null)
        {
            _path.Data = (Geometry)CreateGeometry(PlacementMode);
        }
    }

    private StreamGeometry CreateGeometry(PlacementMode? mode)
    {
        // With ChevronHeight 12 on a 200x100 control, left and top are 12, right is 188 and bottom
        // is 88. A BottomEdgeAlignedLeft nub runs from (25,12) to its apex (38,0) and then to
        // (51,12), so the apex meets the control edge.
        double lefttop = Double.Max(_defaultBorderPadding, ChevronHeight);
        double angleDepth = 8;
        double offset = angleDepth + 5;
        double cheight = ChevronHeight;
        double cbase = 26;
        double left = lefttop;
        double right = Bounds.Width - lefttop;
        double top = lefttop;
        double bottom = Bounds.Height - lefttop;

        // A zero or negative height turns off every nub branch and leaves a plain rounded
        // rectangle.
        if (cheight <= 0)
        {
            mode = null;
        }

        var geometry = new StreamGeometry();
        using var gctx = geometry.Open();
        // The figure starts 8 below the top-left corner. Each corner is a quadratic curve whose
        // control point is the sharp corner.
        var p = new MutablePoint(new Point(left, top + angleDepth));

        // Top-Left corner
        gctx.BeginFigure(p.Current, true);
        gctx.QuadraticBezierTo(p.By(0, -angleDepth), p.By(angleDepth, 0));

        // When the flyout sits below its target, the nub goes on the top edge and points up, with
        // negative y pointing outward.
        if (mode == PlacementMode.BottomEdgeAlignedLeft)
        {
            gctx.LineTo(p.To(left + offset, top));
            gctx.LineTo(p.By(cbase / 2, -cheight));
            gctx.LineTo(p.By(cbase / 2, cheight));
        }

        if (mode == PlacementMode.BottomEdgeAlignedRight)
        {
            gctx.LineTo(p.To(right - offset - cbase, top));
            gctx.LineTo(p.By(cbase / 2, -cheight));
            gctx.LineTo(p.By(cbase / 2, cheight));
        }

        // Top-Right corner
        gctx.LineTo(p.To(right - angleDepth, top));
        gctx.QuadraticBezierTo(p.By(angleDepth, 0), p.By(0, angleDepth));

        // Left-edge modes put the nub on the right side, pointing right.
        if (mode == PlacementMode.LeftEdgeAlignedTop)
        {
            gctx.LineTo(p.To(right, top + offset));
            gctx.LineTo(p.By(cheight, cbase / 2));
            gctx.LineTo(p.By(-cheight, cbase / 2));
        }

        if (mode == PlacementMode.LeftEdgeAlignedBottom)
        {
            gctx.LineTo(p.To(right, bottom - offset - cbase));
            gctx.LineTo(p.By(cheight, cbase / 2));
            gctx.LineTo(p.By(-cheight, cbase / 2));
        }

        // Bottom-Right corner
        gctx.LineTo(p.To(right, bottom - angleDepth));
        gctx.QuadraticBezierTo(p.By(0, angleDepth), p.By(-angleDepth, 0));

        // Top-edge modes put the nub on the bottom edge, pointing down.
        if (mode == PlacementMode.TopEdgeAlignedRight)
        {
            gctx.LineTo(p.To(right - offset, bottom));
            gctx.LineTo(p.By(-cbase / 2, cheight));
            gctx.LineTo(p.By(-cbase / 2, -cheight));
        }

        if (mode == PlacementMode.TopEdgeAlignedLeft)
        {
            gctx.LineTo(p.To(left + offset + cbase, bottom));
            gctx.LineTo(p.By(-cbase / 2, cheight));
            gctx.LineTo(p.By(-cbase / 2, -cheight));
        }

        // Bottom-Left corner
        gctx.LineTo(p.To(left + angleDepth, bottom));
        gctx.QuadraticBezierTo(p.By(-angleDepth, 0), p.By(0, -angleDepth));

        // Right-edge modes put the nub on the left side, pointing left.
        if (mode == PlacementMode.RightEdgeAlignedBottom)
        {
            gctx.LineTo(p.To(left, bottom - offset));
            gctx.LineTo(p.By(-cheight, -cbase / 2));
            gctx.LineTo(p.By(cheight, -cbase / 2));
        }

        if (mode == PlacementMode.RightEdgeAlignedTop)
        {
            gctx.LineTo(p.To(left, top + offset + cbase));
            gctx.LineTo(p.By(-cheight, -cbase / 2));
            gctx.LineTo(p.By(cheight, -cbase / 2));
        }

        // Closing the figure draws the last segment back to the start point. The using declaration
        // closes the context when the method returns.
        gctx.EndFigure(true);
        return geometry;
    }
}
