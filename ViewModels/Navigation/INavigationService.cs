/*
 * Navigation contract. It tracks the selected tab, accepts navigation requests and tab-change
 * notifications, and raises the TabChanged and NavigationRequested events.
 */
using System;

namespace ViewModels.Navigation;

public interface INavigationService
{
    IAppTab? SelectedTab { get; }

    event EventHandler<TabChangedEventArgs>? TabChanged;

    void Navigate(NavigationRequest request);
    void NotifyTabChanged(IAppTab appTab); 

    event EventHandler<NavigationRequestedEventArgs> NavigationRequested;
}
