using System.Collections;

namespace ViewModels;

/// <summary>
/// Allows <see cref="IList"/> containing <see cref="IExpandable"/> items be compared between themselves
/// and have <see cref="IsExpanded"/> flag persisted when partialy updated
/// </summary>
public interface IExpandable
{
    /// <summary>
    /// Flags the children of this item be shown in UI
    /// </summary>
    bool IsExpanded { get; set; }

    /// <summary>
    ///  User clicked in some item and data source must be expanded
    /// </summary>
    IEnumerable Children { get; }

    /// <summary>
    /// <see cref="IsExpanded"/> flag has been changed
    /// </summary>
    event EventHandler IsExpandedChanged;

    /// <summary>
    /// <see cref="Children"/> collection has been changed by the host class
    /// </summary>
    event EventHandler<ExpandableChildrenChangedEventArgs> ChildrenChanged;

    /// <summary>
    /// Typed as object, so any matching between items relies on its Equals and GetHashCode.
    /// </summary>
    object Determinant { get; }
}
