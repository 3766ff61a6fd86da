/*
 * Keeps a numeric field from being left empty. It remembers the last non-null Value and puts it
 * back, or Minimum if there was none, when Value becomes null outside keyboard focus or when focus
 * leaves with empty text.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;

namespace TelbeVo.Controls.Common;

public class TorvimexNumericUpDown : NumericUpDown {
    private decimal? _lastValidValue;
    /// <summary>
    /// Set while RealignValue writes Value, so the change notification that write raises is ignored
    /// instead of re-entering.
    /// </summary>
    private bool _isChangingValue;

    protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change) {
        base.OnPropertyChanged(change);

        if (_isChangingValue) {
            return;
        }

        if (change.Property == ValueProperty) {
            // A non-null value is recorded as the last valid one; a null falls through.
            if (change.NewValue is decimal d) {
                _lastValidValue = d;
                return;
            }

            // A null is allowed while the user is typing; OnLostFocus handles the empty case
            // later.
            if (!IsKeyboardFocusWithin) {
                RealignValue();
            }
        }
    }

    protected override void OnLostFocus(RoutedEventArgs e) {
        base.OnLostFocus(e);

        if (string.IsNullOrEmpty(Text)) {
            RealignValue();
        }
    }

    private void RealignValue() {
        if (_isChangingValue) {
            return;
        }

        _isChangingValue = true;
        Value = _lastValidValue ?? Minimum;
        _isChangingValue = false;
    }
}
