using System.Collections.Generic;

namespace Model.Utils;

public static class DictionaryExtensions
{
    /// <summary>
    ///     Returns the value of <paramref name="key" /> if present, or adds <paramref name="key" /> with a new instance
    ///     of <typeparamref name="V" /> whose constructor takes no arguments.
    /// </summary>
    /// <typeparam name="K">The type of <paramref name="dictionary" /> keys.</typeparam>
    /// <typeparam name="V">A type whose constructor takes no arguments.</typeparam>
    public static V GetOrCreate<K, V>(this IDictionary<K, V> dictionary, K key) where V : new()
    {
        // A missing key gets a fresh V stored in the dictionary, so later calls for that key
        // return the same instance.
        if (!dictionary.TryGetValue(key, out var value))
        {
            value = new V();
            dictionary[key] = value;
        }

        return value;
    }

    /// <returns>
    ///     <code>true</code> If a new value was saved for the <paramref name="key" /> in the given
    ///     <paramref name="dictionary" />.
    /// </returns>
    public static bool Replace<K, V>(this IDictionary<K, V> dictionary, K key, V value)
    {
        // An equal stored value is left in place and reported as unchanged; a missing key always
        // counts as a change.
        if (!dictionary.TryGetValue(key, out var currentValue) || !currentValue.Equals(value))
        {
            dictionary[key] = value;
            return true;
        }

        return false;
    }

    public static V GetNestedValue<K1, K2, V>(
        this IDictionary<K1, Dictionary<K2, V>> dictionary,
        K1 key,
        K2 innerKey,
        V defaultVal = default
    )
    {
        var innerVal = defaultVal;
        // A missing outer key leaves innerDict null, which skips the inner lookup and returns
        // defaultVal.
        dictionary.TryGetValue(key, out var innerDict);
        if (innerDict == null || !innerDict.TryGetValue(innerKey, out innerVal))
            innerVal = defaultVal;
        return innerVal;
    }
}
