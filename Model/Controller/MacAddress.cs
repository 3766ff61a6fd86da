namespace Model.Controller;

/// <summary>
/// A 48-bit MAC address held in the low bits of Value.
/// </summary>
public readonly record struct MacAddress(ulong Value)
{
    /// <summary>
    /// Reads the hex digits of the text and ignores separators (":", "-", "."); empty or
    /// unreadable text gives the zero address.
    /// </summary>
    public static MacAddress FromString(string? text)
    {
        var digits = new string((text ?? string.Empty).Where(Uri.IsHexDigit).ToArray());
        return digits.Length is > 0 and <= 16 ? new MacAddress(Convert.ToUInt64(digits, 16)) : new MacAddress();
    }

    public override string ToString()
    {
        var value = Value;
        return string.Join(":", Enumerable.Range(0, 6).Select(i => ((value >> (8 * (5 - i))) & 0xFF).ToString("X2")));
    }
}
