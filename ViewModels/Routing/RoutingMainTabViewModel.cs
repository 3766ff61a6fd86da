/*
 * Builds the routing tab from a devices section and a matrix section, and keeps the matrix in step
 * with the devices section. The constructor resolves the localized tab name and hooks the current
 * listener collection. It then forwards each relevant PropertyChanged of the devices section to
 * the matching matrix property. When the devices section swaps its SelectedListeners collection,
 * the subscription moves to the new collection, so edits inside it also reach the matrix.
 * Navigation requests go to both sections, devices first.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using ViewModels.Navigation;
using ViewModels.Services.Interfaces;

namespace ViewModels.Routing;

public partial class RoutingMainTabViewModel : ObservableObject, IRoutingMainTabViewModel
{
    [ObservableProperty]
    private bool _isTabSelected;

    [ObservableProperty]
    private bool _isTabSelectable = true;

    public string TabName { get; }

    // Should not be changed. It is used as a key for to retrieve word from resource file ("Resources/Strings/Common/Words.{language}.resx").
    private readonly string _tabNameKey = "MainTabItem_Routing";

    public RoutingMainTabViewModel(
        IRoutingDevicesSectionViewModel devicesSectionViewModel,
        IRoutingMatrixSectionViewModel matrixSectionViewModel,
        ILocalizationService localizationService)
    {
        TabName = localizationService.RetrieveLocalizedRawString(_tabNameKey);
        DevicesSectionViewModel = devicesSectionViewModel;
        MatrixSectionViewModel = matrixSectionViewModel;

        // Hooks the initial listener collection before any property change can arrive; later swaps
        // re-hook from the handler below.
        TrySubscribeListeners();

        // Setup some communication between sections

        devicesSectionViewModel.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(devicesSectionViewModel.ShowTalkers))
            {
                matrixSectionViewModel.ShowTalkers = devicesSectionViewModel.ShowTalkers;
            }
            if (e.PropertyName == nameof(devicesSectionViewModel.SelectedListeners))
            {
                matrixSectionViewModel.SelectedListeners = devicesSectionViewModel.SelectedListeners;
                // Re-subscribes so that in-place edits to the new collection, rather than the old
                // one, keep reaching the matrix.
                TrySubscribeListeners();
            }
            if (e.PropertyName == nameof(devicesSectionViewModel.SelectedTalker))
            {
                matrixSectionViewModel.SelectedTalker = devicesSectionViewModel.SelectedTalker;
            }
            if (e.PropertyName == nameof(devicesSectionViewModel.SelectedSelectionGroup))
            {
                matrixSectionViewModel.SelectedSelectionGroup = devicesSectionViewModel.SelectedSelectionGroup!;
            }
        };
    }

    public IRoutingDevicesSectionViewModel DevicesSectionViewModel { get; }
    public IRoutingMatrixSectionViewModel MatrixSectionViewModel { get; }

    public void ProcessNavigation(NavigationRequest request)
    {
        DevicesSectionViewModel.ProcessNavigation(request);
        MatrixSectionViewModel.ProcessNavigation(request);
    }

    /// <summary>
    /// Remembers the collection currently hooked, so its handler can be detached before a
    /// replacement is hooked.
    /// </summary>
    private INotifyCollectionChanged? _subscribedListeners;
    private void TrySubscribeListeners()
    {
        if (_subscribedListeners is not null)
        {
            _subscribedListeners.CollectionChanged -= ListenersCollectionChanged;
        }

        var sub = DevicesSectionViewModel.SelectedListeners;
        if (sub is not null)
        {
            _subscribedListeners = sub;
            sub.CollectionChanged += ListenersCollectionChanged;
        }
    }

    /// <summary>
    /// Passes a copy made with ToList instead of the same collection, so the matrix gets a new
    /// reference on every edit and its generated setter treats it as a change.
    /// </summary>
    private void ListenersCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        => MatrixSectionViewModel.SelectedListeners = DevicesSectionViewModel.SelectedListeners
            .ToList()!;
}
