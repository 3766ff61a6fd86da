/*
 * Expandable group node that wraps any enumerable of children under a name. When the children
 * collection raises change notifications, the group relays each change as an Alter event and
 * refreshes ChildrenCount. Replacing the collection unhooks the old one and raises a Replaced
 * event. Toggling IsExpanded is exposed through a plain event as well as property change.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace ViewModels.DialogsAndWindows;

public partial class PeopleGroup : ObservableObject, IExpandable
{

    public string Name { get; set; } = string.Empty;

    //we did CPC but property change cannot propagate from here (to person elements) that's why
    [ObservableProperty] private bool _isExpanded;
    /// <summary>
    /// Counted by enumeration on each read, so its cost grows with the collection; a null
    /// collection gives 0.
    /// </summary>
    public int ChildrenCount
    {
        get
        {
            var c = Children;
            if (c == null)
                return 0;

            int count = c.Cast<Person>().Count();
            return count;
        }
    }

    public event EventHandler? IsExpandedChanged;

    IEnumerable? _children;
    NotifyCollectionChangedEventHandler? _childrenHandler;

    public event EventHandler<ExpandableChildrenChangedEventArgs>? ChildrenChanged;
    public IEnumerable? Children
    {
        get
        {
            return _children;
        }
        set
        {
            // The stored handler is the one exact delegate that was attached, so it can be
            // detached and the old collection stops raising events on this group.
            if (_children is INotifyCollectionChanged oldCollection && _childrenHandler != null)
                oldCollection.CollectionChanged -= _childrenHandler;
            _childrenHandler = null;
            _children = value;
            if (value is INotifyCollectionChanged observableCollection)
            {
                // Forwards the original change arguments so listeners see which items changed.
                NotifyCollectionChangedEventHandler handler = (s, e) =>
                {
                    ChildrenChanged?.Invoke(this, new ExpandableChildrenChangedEventArgs(ExpandableChildrenChangedEventType.Alter, e));
                    OnPropertyChanged(nameof(ChildrenCount));
                };

                observableCollection.CollectionChanged += handler;
                _childrenHandler = handler;
            }
            // Raised for every assignment, including null or a collection without change
            // notification.
            ChildrenChanged?.Invoke(this, new ExpandableChildrenChangedEventArgs(ExpandableChildrenChangedEventType.Replaced));
            OnPropertyChanged(nameof(ChildrenCount));
        }
    }

    /// <summary>
    /// Groups are identified by Name, so two groups with the same name share a determinant.
    /// </summary>
    public object? Determinant => Name;

    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Relays the generated property-change hook to listeners of the plain IsExpandedChanged event.
    /// </summary>
    partial void OnIsExpandedChanged(bool value)
        => IsExpandedChanged?.Invoke(this, EventArgs.Empty);
}
