/*
 * Describes one property change: its name and its old and new values.
 */
namespace Model.Utils;

public interface IPropertyChangedDetails
{
    string PropertyName { get; }
    object? OldValue { get; }
    object? NewValue { get; }
}
