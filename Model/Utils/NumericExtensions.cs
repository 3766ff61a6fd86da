/*
 * Compares doubles within a tolerance; IsClose requires the gap to be strictly below precision,
 * and IsNotEqual negates it.
 */
using System;

namespace Model.Utils;

public static class NumericExtensions
{
    public static bool IsClose(this double value, double otherValue, double precision = double.Epsilon)
    {
        // E.g. 1.0 and 1.05 with precision 0.1: gap 0.05 < 0.1, so true.
        return Math.Abs(value - otherValue) < precision;
    }

    public static bool IsNotEqual(this double value, double otherValue, double precision = double.Epsilon)
    {
        return !value.IsClose(otherValue, precision);
    }
}
