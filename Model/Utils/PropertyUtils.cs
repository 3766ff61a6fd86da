using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Model.Utils;

public static class PropertyUtils
{
    public static bool AssignListIfDifferent<T>(
        ref List<T> field,
        List<T> newValue
    )
    {
        return AssignListIfDifferent(ref field, newValue, string.Empty, out _);
    }

    /// <param name="changedDetails">
    ///     If not <c>null</c>, then <paramref name="field" /> was different to <paramref name="newValue" />
    ///     and will now have the same value as <paramref name="newValue" />
    /// </param>
    public static bool AssignListIfDifferent<T>(
        ref List<T> field,
        List<T> newValue,
        string propertyName,
        [NotNullWhen(true)] out PropertyChangedDetails<List<T>>? changedDetails
    )
    {
        changedDetails = null;

        // Compares items in order, not references: a new list with the same items is not assigned,
        // and field keeps its old list.
        if (!field.SequenceEqual(newValue))
        {
            // Built before the assignment so OldValue holds the list being replaced.
            changedDetails = new PropertyChangedDetails<List<T>>(propertyName, newValue, field);
            field = newValue;
            return true;
        }

        return false;
    }

    public static bool AssignIfDifferent<T>(ref T field, T newValue)
    {
        return AssignIfDifferent(ref field, newValue, string.Empty, out _);
    }

    /// <param name="changedDetails">
    ///     If not <c>null</c>, then <paramref name="field" /> was different to <paramref name="newValue" />
    ///     and will now have the same value as <paramref name="newValue" />
    /// </param>
    public static bool AssignIfDifferent<T>(
        ref T field,
        T newValue,
        string propertyName,
        [NotNullWhen(true)] out PropertyChangedDetails<T>? changedDetails
    )
    {
        changedDetails = null;

        // Default equality means reference identity for classes that don't override Equals, so an
        // equal but distinct object is not assigned.
        if (!EqualityComparer<T>.Default.Equals(field, newValue))
        {
            changedDetails = new PropertyChangedDetails<T>(propertyName, newValue, field);
            field = newValue;
            return true;
        }

        return false;
    }
}
