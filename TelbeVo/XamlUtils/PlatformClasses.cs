/*
 * Adds the space-separated style classes in a string to an element only when the running OS
 * matches; each public setter passes its platform test to AddIf.
 */
using Avalonia;
using Avalonia.Controls;

namespace TelbeVo.XamlUtils;

/// <summary>
/// Style classes that a control takes only on one platform (macOS, Windows, Windows 11).
/// </summary>
public static class PlatformClasses
{
    public static void SetMac(StyledElement element, string classes) => AddIf(element, classes, OperatingSystem.IsMacOS());

    public static void SetWindows(StyledElement element, string classes) => AddIf(element, classes, OperatingSystem.IsWindows());

    /// <summary>
    /// Windows 11 still reports major version 10, so build 22000 marks it.
    /// </summary>
    public static void SetWindows11(StyledElement element, string classes) =>
        AddIf(element, classes, OperatingSystem.IsWindowsVersionAtLeast(10, 0, 22000));

    private static void AddIf(StyledElement element, string classes, bool condition)
    {
        // When false, nothing is added, and classes already present are never removed.
        if (condition)
            element.Classes.AddRange(Classes.Parse(classes));
    }
}
