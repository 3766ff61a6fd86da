using System.Collections;

namespace Model;

/// <summary>
/// A read-only view over an array; callers cannot change the items.
/// </summary>
public class SafeCollection<T>(T[] items) : IReadOnlyCollection<T>
{
    public int Count => items.Length;

    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
