/*
 * Records one property change, with name, old value and new value; the explicit interface members
 * expose the values as object.
 */
using System.ComponentModel;

namespace Model.Utils;

/// <summary>
/// The constructor takes the new value before the previous one.
/// </summary>
public class PropertyChangedDetails<T>(string propertyName, T newValue, T previousValue) : IPropertyChangedDetails
{
    /// <summary>
    ///     Optional. Null for <see cref="INotifyPropertyChanged" />.
    /// </summary>
    public string PropertyName { get; } = propertyName;

    public T OldValue { get; } = previousValue;

    public T NewValue { get; } = newValue;

    object IPropertyChangedDetails.OldValue => OldValue;

    object IPropertyChangedDetails.NewValue => NewValue;
}
