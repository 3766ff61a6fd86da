/*
 * Compares through a chain of comparers: they are tried in order, and the first non-zero result
 * decides, like a then-by sort.
 */
using System.Collections.Generic;

namespace Model.Utils;

internal class CombinedComparer<T>(IComparer<T>[] comparers) : IComparer<T>
{
    private readonly IComparer<T>[] _comparers = comparers;

    public int Compare(T x, T y)
    {
        var result = 0;
        var index = 0;

        // With no comparers, or a tie on every one, the result stays 0.
        while (result == 0 && index < _comparers.Length)
        {
            result = _comparers[index++].Compare(x, y);
        }

        return result;
    }
}
