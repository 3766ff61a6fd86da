/*
 * Compares two strings part by part. NextPart splits each string into alternating runs of digits
 * and non-digits, and the runs at the same position are compared as a pair.
 */
using System.Globalization;

namespace Model.Utils;

/// <summary>
/// Orders strings so that runs of digits compare by their numeric value ("Device 2" before
/// "Device 10"); the other parts compare as text. A null string sorts first.
/// </summary>
public sealed class NaturalSortStringComparer(CompareInfo compareInfo, CompareOptions options) : IComparer<string>
{
    public static NaturalSortStringComparer InvariantCultureIgnoreCase { get; } =
        new(CultureInfo.InvariantCulture.CompareInfo, CompareOptions.IgnoreCase);

    public int Compare(string? x, string? y)
    {
        if (ReferenceEquals(x, y))
            return 0;
        if (x is null)
            return -1;
        if (y is null)
            return 1;

        int ix = 0, iy = 0;
        while (ix < x.Length && iy < y.Length)
        {
            var partX = NextPart(x, ref ix);
            var partY = NextPart(y, ref iy);

            int result;
            // Digit runs compare by value without parsing, so any length works. After leading
            // zeros are trimmed, the longer run is larger; runs of equal length are ordered
            // ordinally. For example, "007" against "10" becomes "7" against "10", length 1
            // against 2, giving -1.
            if (char.IsDigit(partX[0]) && char.IsDigit(partY[0]))
            {
                var digitsX = partX.TrimStart('0');
                var digitsY = partY.TrimStart('0');
                result = digitsX.Length != digitsY.Length
                    ? digitsX.Length.CompareTo(digitsY.Length)
                    : string.CompareOrdinal(digitsX, digitsY);
            }
            else
            {
                result = compareInfo.Compare(partX, partY, options);
            }

            if (result != 0)
                return result;
        }

        // Every part so far was equal, so the string with fewer characters left sorts first; "a"
        // comes before "a1".
        return (x.Length - ix).CompareTo(y.Length - iy);
    }

    private static string NextPart(string text, ref int index)
    {
        var start = index;
        // index is below text.Length here because the loop in Compare checks it, so every part is
        // non-empty and part[0] is valid.
        var isDigit = char.IsDigit(text[index]);
        while (index < text.Length && char.IsDigit(text[index]) == isDigit)
            index++;
        return text.Substring(start, index - start);
    }
}
