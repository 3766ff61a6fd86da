using System.Collections.Specialized;

namespace ViewModels;

/// <summary>
/// A change of an expandable item's children: the collection replaced, or altered as described by
/// the collection-changed arguments.
/// </summary>
public class ExpandableChildrenChangedEventArgs(ExpandableChildrenChangedEventType eventType, NotifyCollectionChangedEventArgs? collectionChangedEventArgs = null) : EventArgs
{
	public ExpandableChildrenChangedEventType EventType { get; } = eventType;
	public NotifyCollectionChangedEventArgs? CollectionChangedEventArgs { get; } = collectionChangedEventArgs;
}
