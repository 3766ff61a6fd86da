/*
 * Lets an HTML label take its text color from a brush: each change of Foreground rewrites the base
 * stylesheet with a body color rule, then forces layout and a redraw.
 */
using Avalonia;
using Avalonia.Media;
using TheArtOfDev.HtmlRenderer.Avalonia;

namespace TelbeVo.Controls.Common;

public class TorvimexHtmlLabel : HtmlLabel {
    public static readonly StyledProperty<SolidColorBrush> ForegroundProperty = AvaloniaProperty.Register<TorvimexHtmlLabel, SolidColorBrush>(
        nameof(ForegroundProperty), new(Colors.Black));

    public SolidColorBrush Foreground {
        get => GetValue(ForegroundProperty);
        set => SetValue(ForegroundProperty, value);
    }

    public TorvimexHtmlLabel() {
        AffectsRender<TorvimexHtmlLabel>(BaseStylesheetProperty);
    }

    protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs e) {
        base.OnPropertyChanged(e);

        if (e.Property == ForegroundProperty) {
            ApplyHtmlTextColor();
        }
    }

    /// <summary>
    /// Writes only red, green and blue as two-digit hex and drops alpha; for example, R 255, G 128,
    /// B 0 gives #FF8000.
    /// </summary>
    private static string BrushToHex(SolidColorBrush brush) {
        return $"#{brush.Color.R:X2}{brush.Color.G:X2}{brush.Color.B:X2}";
    }

    private void ApplyHtmlTextColor() {
        if (Foreground != null) {
            // Replaces the whole base stylesheet, so any other rules set there are lost.
            BaseStylesheet = $"body {{color: {BrushToHex(Foreground)};}}";
        } else {
            BaseStylesheet = string.Empty;
        }

        InvalidateMeasure();
        InvalidateVisual();
    }
}
