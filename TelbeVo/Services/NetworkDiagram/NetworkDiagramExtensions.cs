/*
 * Returns new MSAGL rectangles that are moved, aligned or resized copies of an existing box, and
 * none of them changes the input. Y grows downward here, so Bottom, the smaller Y value, is the
 * visual top edge: moving up subtracts from Y, and placing a box above ends it at the original
 * Bottom. Every move and align method keeps the box's size. The resize methods pin one corner or
 * the center and replace the size.
 */
using Microsoft.Msagl.Core.DataStructures;
using Microsoft.Msagl.Core.Geometry;

namespace TelbeVo.Services.NetworkDiagram;

public static class NetworkDiagramExtensions
{
    /// <summary>
    /// Shifts both horizontal edges by offset, keeping width and vertical extent; a negative offset
    /// behaves like MoveLeft.
    /// </summary>
    public static Rectangle MoveRight(this Rectangle originRect, double offset)
    {
        return new Rectangle(
            originRect.Left + offset,
            originRect.Bottom,
            originRect.Right + offset,
            originRect.Top
        );
    }

    public static Rectangle MoveLeft(this Rectangle originRect, double offset)
    {
        return new Rectangle(
            originRect.Left - offset,
            originRect.Bottom,
            originRect.Right - offset,
            originRect.Top
        );
    }

    /// <summary>
    /// Up means toward smaller Y: Bottom 100, Top 140 and offset 30 give 70 to 110.
    /// </summary>
    public static Rectangle MoveUp(this Rectangle originRect, double offset)
    {
        return new Rectangle(
            originRect.Left,
            originRect.Bottom - offset,
            originRect.Right,
            originRect.Top - offset
        );
    }

    public static Rectangle MoveDown(this Rectangle originRect, double offset)
    {
        return new Rectangle(
            originRect.Left,
            originRect.Bottom + offset,
            originRect.Right,
            originRect.Top + offset
        );
    }

    /// <summary>
    /// Stacks a same-size copy directly on top of the box, ending at the original Bottom: Bottom
    /// 100, Top 140 give 60 to 100.
    /// </summary>
    public static Rectangle MoveAbove(this Rectangle originRect)
    {
        return new Rectangle(
            originRect.Left,
            originRect.Bottom - originRect.Height,
            originRect.Right,
            originRect.Bottom
        );
    }

    /// <summary>
    /// Like the parameterless form, but it stacks against relativeTo's Bottom; the horizontal
    /// extent still comes from originRect.
    /// </summary>
    public static Rectangle MoveAbove(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            originRect.Left,
            relativeTo.Bottom - originRect.Height,
            originRect.Right,
            relativeTo.Bottom
        );
    }

    /// <summary>
    /// Stacks a same-size copy directly beneath, starting at the original Top: Bottom 100, Top 140
    /// give 140 to 180.
    /// </summary>
    public static Rectangle MoveBelow(this Rectangle originRect)
    {
        return new Rectangle(
            originRect.Left,
            originRect.Top,
            originRect.Right,
            originRect.Top + originRect.Height
        );
    }

    public static Rectangle MoveBelow(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            originRect.Left,
            relativeTo.Top,
            originRect.Right,
            relativeTo.Top + originRect.Height
        );
    }

    /// <summary>
    /// Places a same-size copy immediately to the left, sharing the original Left as its right
    /// edge: Left 10, Right 40 give -20 to 10.
    /// </summary>
    public static Rectangle MoveBefore(this Rectangle originRect)
    {
        return new Rectangle(
            originRect.Left - originRect.Width,
            originRect.Bottom,
            originRect.Left,
            originRect.Top
        );
    }

    /// <summary>
    /// Butts the box against relativeTo's Left while keeping originRect's own vertical position.
    /// </summary>
    public static Rectangle MoveBefore(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            relativeTo.Left - originRect.Width,
            originRect.Bottom,
            relativeTo.Left,
            originRect.Top
        );
    }

    /// <summary>
    /// Mirror of MoveBefore: the copy starts at the original Right and extends one width further
    /// right.
    /// </summary>
    public static Rectangle MoveAfter(this Rectangle originRect)
    {
        return new Rectangle(
            originRect.Right,
            originRect.Bottom,
            originRect.Right + originRect.Width,
            originRect.Top
        );
    }

    public static Rectangle MoveAfter(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            relativeTo.Right,
            originRect.Bottom,
            relativeTo.Right + originRect.Width,
            originRect.Top
        );
    }

    /// <summary>
    /// Sets Bottom, the visual top, to relativeTo's Bottom and keeps the box's own height, so both
    /// boxes share a top edge.
    /// </summary>
    public static Rectangle AlignTopWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            originRect.Left,
            relativeTo.Bottom,
            originRect.Right,
            relativeTo.Bottom + originRect.Height
        );
    }

    /// <summary>
    /// Hangs the box's height above relativeTo.Top toward smaller Y, so both boxes share their Top,
    /// the visual bottom edge.
    /// </summary>
    public static Rectangle AlignBottomWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            originRect.Left,
            relativeTo.Top - originRect.Height,
            originRect.Right,
            relativeTo.Top
        );
    }

    /// <summary>
    /// Keeps originRect's size and puts its center on relativeTo's center in both directions.
    /// </summary>
    public static Rectangle AlignCenterWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            originRect.Size, 
            relativeTo.Center
        );
    }

    /// <summary>
    /// Insets relativeTo by half the width difference on each side, which leaves exactly
    /// originRect's width: relativeTo spanning 0 to 100 and a 20-wide box give 40 to 60. A wider
    /// box gets a negative inset and overhangs both sides equally.
    /// </summary>
    public static Rectangle AlignHorizontallyCenterWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            relativeTo.Left + (relativeTo.Width - originRect.Width) / 2,
            originRect.Bottom,
            relativeTo.Right - (relativeTo.Width - originRect.Width) / 2,
            originRect.Top
        );
    }

    /// <summary>
    /// Applies the same half-difference inset to the Y range and leaves the horizontal extent
    /// untouched.
    /// </summary>
    public static Rectangle AlignVerticallyCenterWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            originRect.Left,
            relativeTo.Bottom + (relativeTo.Height - originRect.Height) / 2,
            originRect.Right,
            relativeTo.Top - (relativeTo.Height - originRect.Height) / 2
        );
    }

    public static Rectangle AlignLeftWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            relativeTo.Left,
            originRect.Bottom,
            relativeTo.Left + originRect.Width,
            originRect.Top
        );
    }

    public static Rectangle AlignRightWith(this Rectangle originRect, Rectangle relativeTo)
    {
        return new Rectangle(
            relativeTo.Right - originRect.Width,
            originRect.Bottom,
            relativeTo.Right,
            originRect.Top
        );
    }

    /// <summary>
    /// Pins Left and Bottom, the visual top-left under this convention, and grows toward larger X
    /// and Y.
    /// </summary>
    public static Rectangle ResizeToTopLeft(this Rectangle originRect, double newWidth, double newHeight)
    {
        return new Rectangle(
            originRect.Left,
            originRect.Bottom,
            originRect.Left + newWidth,
            originRect.Bottom + newHeight
        );
    }

    public static Rectangle ResizeToTopRight(this Rectangle originRect, double newWidth, double newHeight)
    {
        return new Rectangle(
            originRect.Right - newWidth,
            originRect.Bottom,
            originRect.Right,
            originRect.Bottom + newHeight
        );
    }

    /// <summary>
    /// Resizes around the existing center, so each side moves by half the size change.
    /// </summary>
    public static Rectangle ResizeToCenter(this Rectangle originRect, double newWidth, double newHeight)
    {
        return new Rectangle(
            new Size(newWidth, newHeight), 
            originRect.Center
        );
    }

    public static Rectangle ResizeToBottomLeft(this Rectangle originRect, double newWidth, double newHeight)
    {
        return new Rectangle(
            originRect.Left,
            originRect.Top - newHeight,
            originRect.Left + newWidth,
            originRect.Top
        );
    }

    public static Rectangle ResizeToBottomRight(this Rectangle originRect, double newWidth, double newHeight)
    {
        return new Rectangle(
            originRect.Right - newWidth,
            originRect.Top - newHeight,
            originRect.Right,
            originRect.Top
        );
    }
}
