using Avalonia;
using Avalonia.Controls;

namespace TelbeVo.Controls.Common;

/// <summary>
/// Round badge: a content control whose background is drawn as a circle (or pill for wider
/// content).
/// </summary>
public class CircleItem : ContentControl
{
    public CircleItem()
    {
        CornerRadius = new CornerRadius(1000);
        MinWidth = 8;
        MinHeight = 8;
        HorizontalContentAlignment = Avalonia.Layout.HorizontalAlignment.Center;
        VerticalContentAlignment = Avalonia.Layout.VerticalAlignment.Center;
    }
}
