/*
 * Draws a decorator's background and border as one closed path around its child. The path is a
 * rectangle with optionally rounded corners, plus, at the middle of any side, a triangle that
 * points outward (a tooth) or cuts inward (a void). The static constructor ties the styled
 * properties to render, arrange and measure invalidation. Layout pads the child by the depths of
 * visible teeth and voids, and Render rebuilds the path from the current Bounds on every pass. The
 * border pen lives in a field that OnPropertyChanged refreshes when the brush or thickness
 * changes, so Render only reads it.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Media;

namespace TelbeVo.Controls.Common;

public class TorvimexBox : Decorator {
    /// <summary>
    /// Default depth of a tooth or void, used on all four sides of ToothHeight.
    /// </summary>
    private const double _defaultToothHeight = 10.0;
    /// <summary>
    /// Default base width of a triangle, used on all four sides of ToothWidth.
    /// </summary>
    private const double _defaultToothWidth = 22.0;

    public static readonly StyledProperty<IBrush> BackgroundProperty = AvaloniaProperty.Register<TorvimexBox, IBrush>(
        nameof(Background));

    public static readonly StyledProperty<IBrush> BorderBrushProperty =
        AvaloniaProperty.Register<TorvimexBox, IBrush>(nameof(BorderBrush));

    public static readonly StyledProperty<double> BorderThicknessProperty =
        AvaloniaProperty.Register<TorvimexBox, double>(nameof(BorderThickness), 1.0);

    public static readonly StyledProperty<CornerRadius> CornerRadiusProperty = Border.CornerRadiusProperty.AddOwner<TorvimexBox>();

    /// <summary>
    /// Per-side depth of the triangles; each side of the Thickness is read only for its own edge,
    /// and the same depth serves both teeth and voids.
    /// </summary>
    public static readonly StyledProperty<Thickness> ToothHeightProperty = AvaloniaProperty.Register<TorvimexBox, Thickness>(
        nameof(ToothHeight), new(_defaultToothHeight));

    /// <summary>
    /// Per-side base width of the triangles along their edge; CreateGeo falls back to a triangle
    /// spanning the whole edge when this is zero or not smaller than the edge's length.
    /// </summary>
    public static readonly StyledProperty<Thickness> ToothWidthProperty =
        AvaloniaProperty.Register<TorvimexBox, Thickness>(nameof(ToothWidth), new(_defaultToothWidth));

    /// <summary>
    /// When true, CalculateToothArea adds tooth and void depths to Padding so the child is laid out
    /// clear of the triangles; when false the child may overlap them.
    /// </summary>
    public static readonly StyledProperty<bool> IsPaddingToTeethProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsPaddingToTeeth), true);

    /// <summary>
    /// Each side has a tooth flag and a void flag. If both are set, CreateGeo draws a tooth, since
    /// DrawTriangle is passed the tooth flag, while layout treats either flag the same.
    /// </summary>
    public static readonly StyledProperty<bool> IsLeftToothVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsLeftToothVisible), false);

    public static readonly StyledProperty<bool> IsLeftVoidVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsLeftVoidVisible), false);

    public static readonly StyledProperty<bool> IsTopToothVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsTopToothVisible), false);

    public static readonly StyledProperty<bool> IsTopVoidVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsTopVoidVisible), false);

    public static readonly StyledProperty<bool> IsRightToothVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsRightToothVisible), false);

    public static readonly StyledProperty<bool> IsRightVoidVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsRightVoidVisible), false);

    public static readonly StyledProperty<bool> IsBottomToothVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsBottomToothVisible), false);

    public static readonly StyledProperty<bool> IsBottomVoidVisibleProperty =
        AvaloniaProperty.Register<TorvimexBox, bool>(nameof(IsBottomVoidVisible), false);

    /// <summary>
    /// Pen for the outline, null while BorderBrush is null so the path is only filled; created
    /// once, then updated in place by OnPropertyChanged.
    /// </summary>
    private Pen _borderPen;

    public IBrush Background {
        get => GetValue(BackgroundProperty);
        set => SetValue(BackgroundProperty, value);
    }

    public IBrush BorderBrush {
        get => GetValue(BorderBrushProperty);
        set => SetValue(BorderBrushProperty, value);
    }

    public double BorderThickness {
        get => GetValue(BorderThicknessProperty);
        set => SetValue(BorderThicknessProperty, value);
    }

    public CornerRadius CornerRadius {
        get => GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    public Thickness ToothHeight {
        get => GetValue(ToothHeightProperty);
        set => SetValue(ToothHeightProperty, value);
    }

    public Thickness ToothWidth {
        get => GetValue(ToothWidthProperty);
        set => SetValue(ToothWidthProperty, value);
    }

    public bool IsPaddingToTeeth {
        get => GetValue(IsPaddingToTeethProperty);
        set => SetValue(IsPaddingToTeethProperty, value);
    }

    public bool IsLeftToothVisible {
        get => GetValue(IsLeftToothVisibleProperty);
        set => SetValue(IsLeftToothVisibleProperty, value);
    }

    public bool IsLeftVoidVisible {
        get => GetValue(IsLeftVoidVisibleProperty);
        set => SetValue(IsLeftVoidVisibleProperty, value);
    }

    public bool IsTopToothVisible {
        get => GetValue(IsTopToothVisibleProperty);
        set => SetValue(IsTopToothVisibleProperty, value);
    }

    public bool IsTopVoidVisible {
        get => GetValue(IsTopVoidVisibleProperty);
        set => SetValue(IsTopVoidVisibleProperty, value);
    }

    public bool IsRightToothVisible {
        get => GetValue(IsRightToothVisibleProperty);
        set => SetValue(IsRightToothVisibleProperty, value);
    }

    public bool IsRightVoidVisible {
        get => GetValue(IsRightVoidVisibleProperty);
        set => SetValue(IsRightVoidVisibleProperty, value);
    }

    public bool IsBottomToothVisible {
        get => GetValue(IsBottomToothVisibleProperty);
        set => SetValue(IsBottomToothVisibleProperty, value);
    }

    public bool IsBottomVoidVisible {
        get => GetValue(IsBottomVoidVisibleProperty);
        set => SetValue(IsBottomVoidVisibleProperty, value);
    }

    static TorvimexBox() {
        // Every property that Render and CreateGeo read triggers a redraw.
        AffectsRender<TorvimexBox>(IsLeftToothVisibleProperty, IsLeftVoidVisibleProperty, IsTopToothVisibleProperty,
            IsTopVoidVisibleProperty, IsRightToothVisibleProperty, IsRightVoidVisibleProperty,
            IsBottomToothVisibleProperty, IsBottomVoidVisibleProperty, ToothHeightProperty, ToothWidthProperty,
            CornerRadiusProperty, BackgroundProperty, BorderBrushProperty, BorderThicknessProperty);
        // Layout depends only on the inputs of CalculateToothArea, so ToothWidth, CornerRadius and
        // the brushes are left out of arrange and measure.
        AffectsArrange<TorvimexBox>(IsPaddingToTeethProperty, IsLeftToothVisibleProperty, IsLeftVoidVisibleProperty,
            IsTopToothVisibleProperty, IsTopVoidVisibleProperty, IsRightToothVisibleProperty,
            IsRightVoidVisibleProperty, IsBottomToothVisibleProperty, IsBottomVoidVisibleProperty,
            ToothHeightProperty);
        AffectsMeasure<TorvimexBox>(IsPaddingToTeethProperty, IsLeftToothVisibleProperty, IsLeftVoidVisibleProperty,
            IsTopToothVisibleProperty, IsTopVoidVisibleProperty, IsRightToothVisibleProperty,
            IsRightVoidVisibleProperty, IsBottomToothVisibleProperty, IsBottomVoidVisibleProperty,
            ToothHeightProperty);
    }

    public override void Render(DrawingContext context) {
        base.Render(context);
        // Fill and stroke come from one DrawGeometry call, so the outline follows the teeth and
        // rounded corners exactly.
        context.DrawGeometry(Background, _borderPen, CreateGeo());
    }

    /// <summary>
    /// The child's inset is the tooth area plus Padding; for example, a visible left tooth with
    /// ToothHeight.Left 10 and Padding.Left 4 places the child 14 from the left edge.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
        => LayoutHelper.MeasureChild(Child, availableSize, CalculateToothArea() + Padding);

    /// <summary>
    /// Arrange uses the same inset as measure, so the child is placed where it was sized.
    /// </summary>
    protected override Size ArrangeOverride(Size finalSize)
        => LayoutHelper.ArrangeChild(Child, finalSize, CalculateToothArea() + Padding);

    /// <summary>
    /// Reserves ToothHeight on each side that has a tooth or a void and 0 on the others; returns a
    /// zero Thickness when IsPaddingToTeeth is off.
    /// </summary>
    private Thickness CalculateToothArea() {
        if (!IsPaddingToTeeth) {
            return default;
        }

        var leftOffset = IsLeftToothVisible || IsLeftVoidVisible ? ToothHeight.Left : 0.0;
        var topOffset = IsTopToothVisible || IsTopVoidVisible ? ToothHeight.Top : 0.0;
        var rightOffset = IsRightToothVisible || IsRightVoidVisible ? ToothHeight.Right : 0.0;
        var bottomOffset = IsBottomToothVisible || IsBottomVoidVisible ? ToothHeight.Bottom : 0.0;

        return new(leftOffset, topOffset, rightOffset, bottomOffset);
    }

    protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change) {
        base.OnPropertyChanged(change);

        // Only the brush and the thickness feed the pen, so other property changes leave it
        // untouched.
        if (change.Property != BorderBrushProperty && change.Property != BorderThicknessProperty) {
            return;
        }

        // Without a brush there is no stroke, so the pen is dropped and Render only fills. A
        // BorderThickness set in the meantime is picked up when a brush arrives, because that
        // brush change runs the lines below.
        if (BorderBrush == null) {
            _borderPen = null;
            return;
        }

        // Reuses one pen instance and copies both values every time, since either property can
        // change on its own.
        _borderPen ??= new();
        _borderPen.Brush = BorderBrush;
        _borderPen.Thickness = BorderThickness;
    }

    /// <summary>
    /// Builds the closed outline clockwise in screen space: top-left corner, top side, top-right
    /// corner, right side, bottom-right corner, bottom side, bottom-left corner, left side, then
    /// closes back to the start.
    /// </summary>
    private StreamGeometry CreateGeo() {
        // The body rectangle is inset by ToothHeight only on sides with a tooth, so the tooth tip
        // reaches the control's edge; voids cut inward and need no inset. For example, Bounds
        // 200x100 with a left tooth of depth 10 gives left 10, and the tip ends at x 0.
        var left = IsLeftToothVisible ? ToothHeight.Left : 0.0;
        var top = IsTopToothVisible ? ToothHeight.Top : 0.0;
        var right = Bounds.Width;
        var bottom = Bounds.Height;

        if (IsRightToothVisible) {
            right -= ToothHeight.Right;
        }

        if (IsBottomToothVisible) {
            bottom -= ToothHeight.Bottom;
        }

        // Height and width of the inset body; the triangles are centered on these, and a
        // triangle's base must fit inside them.
        var h = bottom - top;
        var w = right - left;
        var geo = new StreamGeometry();
        using var ctx = geo.Open();
        // Cursor for the pen position. It is a struct captured by DrawTriangle, so moves made
        // inside the local function update the same variable the outer code continues from.
        var p = new MutablePoint(new(left, top));

        // Appends one triangle on the current side. After scaling by that side's ToothHeight,
        // offset is negative for a tooth (outward) and positive for a void (inward). Each branch
        // goes to the base start, then the apex, then the base end, in the direction the outline
        // travels along that side.
        void DrawTriangle(PathSide side, bool isTooth) {
            var triBase = 0.5;
            var offset = isTooth ? -1.0 : 1.0;

            if (side == PathSide.Left) {
                offset *= ToothHeight.Left;
                // Zero depth draws nothing and leaves the side straight.
                if (offset == 0) {
                    return;
                }

                // triBase becomes half the base width. With h 100 and ToothWidth.Left 22 it is 11,
                // so with left 10 and a tooth the points are (10, top+61), apex (0, top+50), then
                // (10, top+39); a width of 120 gives 0.
                triBase *= ToothSize(ToothWidth.Left, h);

                // With no usable width, only the apex is reached and the next segment leaves from
                // it, so the triangle spans the whole side from corner to corner.
                if (triBase == 0) {
                    ctx.LineTo(p.To(left + offset, top + h / 2));
                    return;
                }

                // The left side is walked upward, so the base starts below the midpoint.
                ctx.LineTo(p.To(left, top + h / 2 + triBase));
                ctx.LineTo(p.By(offset, -triBase));
                ctx.LineTo(p.By(-offset, -triBase));
            } else if (side == PathSide.Right) {
                offset *= ToothHeight.Right;
                if (offset == 0) {
                    return;
                }

                triBase *= ToothSize(ToothWidth.Right, h);

                if (triBase == 0) {
                    ctx.LineTo(p.To(right - offset, top + h / 2));
                    return;
                }

                // The right side is walked downward, so the base starts above the midpoint; here
                // -offset points outward.
                ctx.LineTo(p.To(right, top + h / 2 - triBase));
                ctx.LineTo(p.By(-offset, triBase));
                ctx.LineTo(p.By(offset, triBase));
            } else if (side == PathSide.Top) {
                offset *= ToothHeight.Top;
                if (offset == 0) {
                    return;
                }

                triBase *= ToothSize(ToothWidth.Top, w);

                if (triBase == 0) {
                    ctx.LineTo(p.To(left + w / 2, top + offset));
                    return;
                }

                // The top side is walked rightward, so the base starts left of the midpoint.
                ctx.LineTo(p.To(left + w / 2 - triBase, top));
                ctx.LineTo(p.By(triBase, offset));
                ctx.LineTo(p.By(triBase, -offset));
            } else {
                offset *= ToothHeight.Bottom;
                if (offset == 0) {
                    return;
                }

                triBase *= ToothSize(ToothWidth.Bottom, w);

                if (triBase == 0) {
                    ctx.LineTo(p.To(left + w / 2, bottom - offset));
                    return;
                }

                // The bottom side is walked leftward, so the base starts right of the midpoint.
                ctx.LineTo(p.To(left + w / 2 + triBase, bottom));
                ctx.LineTo(p.By(-triBase, -offset));
                ctx.LineTo(p.By(-triBase, offset));
            }
        }


        // A corner with a positive radius is a quadratic curve whose control point is the square
        // corner. Arguments evaluate left to right, so ToY moves the cursor to the corner before
        // By measures the end point from it. For example, radius 6 at (10, 0) starts at (10, 6)
        // and curves via (10, 0) to (16, 0).
        var radius = CornerRadius.TopLeft;
        if (radius > 0) {
            ctx.BeginFigure(p.By(0, radius), true);
            ctx.QuadraticBezierTo(p.ToY(top), p.By(radius, 0));
        } else {
            ctx.BeginFigure(p.Current, true);
        }

        // Each triangle is drawn between corners, so it follows the corner curve that comes before
        // it along the path.
        if (IsTopToothVisible || IsTopVoidVisible) {
            DrawTriangle(PathSide.Top, IsTopToothVisible);
        }

        radius = CornerRadius.TopRight;
        if (radius > 0) {
            // Lines to the start of the next corner curve; when the top triangle had no usable
            // width, this line runs from its apex.
            ctx.LineTo(p.To(right - radius, top));
            ctx.QuadraticBezierTo(p.ToX(right), p.By(0, radius));
        } else {
            ctx.LineTo(p.To(right, top));
        }

        if (IsRightToothVisible || IsRightVoidVisible) {
            DrawTriangle(PathSide.Right, IsRightToothVisible);
        }

        radius = CornerRadius.BottomRight;
        if (radius > 0) {
            ctx.LineTo(p.To(right, bottom - radius));
            ctx.QuadraticBezierTo(p.ToY(bottom), p.By(-radius, 0));
        } else {
            ctx.LineTo(p.To(right, bottom));
        }

        if (IsBottomToothVisible || IsBottomVoidVisible) {
            DrawTriangle(PathSide.Bottom, IsBottomToothVisible);
        }

        radius = CornerRadius.BottomLeft;
        if (radius > 0) {
            ctx.LineTo(p.To(left + radius, bottom));
            ctx.QuadraticBezierTo(p.ToX(left), p.By(0, -radius));
        } else {
            ctx.LineTo(p.To(left, bottom));
        }

        // The left triangle comes last, and EndFigure closes the path from its end back to the
        // figure's start point.
        if (IsLeftToothVisible || IsLeftVoidVisible) {
            DrawTriangle(PathSide.Left, IsLeftToothVisible);
        }

        ctx.EndFigure(true);

        return geo;
    }

    /// <summary>
    /// Accepts a width only when it is positive and strictly less than the side length; anything
    /// else returns 0, which makes DrawTriangle span the full side.
    /// </summary>
    private double ToothSize(double requested, double max) => requested > 0.0 && requested < max ? requested : 0.0;

    /// <summary>
    /// Point that remembers its last position; each method stores and returns the new position, so
    /// calls can be passed straight to the geometry context.
    /// </summary>
    private struct MutablePoint(Point p) {
        private Point _p = p;

        public readonly Point Current => _p;
        public Point By(double x, double y) => _p = new(_p.X + x, _p.Y + y);

        public Point To(double x, double y) => _p = new(x, y);

        public Point ToX(double x) => _p = new(x, _p.Y);

        public Point ToY(double y) => _p = new(_p.X, y);
    }

    private enum PathSide { Left, Right, Top, Bottom }
}
