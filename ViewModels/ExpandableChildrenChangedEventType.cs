namespace ViewModels;

/// <summary>
/// Describes what kind of modification in the <see cref="IExpandable.Children"/> collection has occured.
/// </summary>
public enum ExpandableChildrenChangedEventType
{
    /// <summary>
    /// The <see cref="IExpandable.Children"/> collection has been replaced for another one.
    /// </summary>
    Replaced,
    /// <summary>
    /// The changes are individual and relevant only to list comperison alghoritm.
    /// </summary>
    Alter,
}
