using Avalonia;
using Avalonia.Input;

namespace TelbeVo.Controls.Common;

/// <summary>
/// Pointer position (relative to a matrix control) and the key modifiers held; the default value
/// means "no pointer over the control".
/// </summary>
public struct PointerData
{
    public Point? Point { get; set; }

    public KeyModifiers KeyModifiers { get; set; }

    public bool HasShiftModifier => KeyModifiers.HasFlag(KeyModifiers.Shift);

    /// <summary>
    /// Shift, Ctrl or Cmd select several cross points at once.
    /// </summary>
    public bool HasAnySupportedModifier() =>
        (KeyModifiers & (KeyModifiers.Shift | KeyModifiers.Control | KeyModifiers.Meta)) != KeyModifiers.None;

    public static PointerData From(PointerEventArgs e, Visual relativeTo) =>
        new() { Point = e.GetPosition(relativeTo), KeyModifiers = e.KeyModifiers };
}

public static class PointerDataExtensions
{
    public static bool Contains(this Rect rect, PointerData pointerData) =>
        pointerData.Point is { } point && rect.Contains(point);
}
