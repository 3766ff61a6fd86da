/*
 * Holds one NetworkErrorItem per ErrorType value, with a localized name and description.
 * InvalidateCounts refreshes every item's primary and secondary count and the overall total. It
 * runs at construction, after each clear, and on the UI thread whenever entity errors change or
 * the diagram's interconnected-network flag changes. Selecting an error pushes its type to the
 * diagram service. The sorting direction is saved to app settings.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.Counters;
using ViewModels.Services.Interfaces;

namespace ViewModels.Network;

/// <summary>
/// The list of error types with the number of entities that report each on the primary and the
/// secondary network. The selected error type is the one the diagram shows per device.
/// </summary>
public partial class NetworkErrorsViewModel : ObservableObject, INetworkErrorsViewModel
{
	private readonly IErrorCountersService _errorCountersService;
	private readonly INetworkDiagramService _networkDiagramService;
	private readonly IAppSettingsService _settingsService;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(CurrentErrorDescription))]
	private NetworkErrorItem _selectedError;

	[ObservableProperty]
	private ListSortDirection _sortingDirection;

	[ObservableProperty]
	private int _totalErrorsCount;

	public event EventHandler? ViewToggled;

	public NetworkErrorsViewModel(
		IErrorCountersService errorCountersService,
		INetworkDiagramService networkDiagramService,
		IDispatcherService dispatcherService,
		IAppSettingsService settingsService,
		ILocalizationService localizationService)
	{
		_errorCountersService = errorCountersService;
		_networkDiagramService = networkDiagramService;
		_settingsService = settingsService;

		Errors = new ObservableCollection<NetworkErrorItem>(Enum.GetValues<ErrorType>().Select(t => new NetworkErrorItem(
			t,
			localizationService.ResolveNetworkErrorNameLocalization(t),
			localizationService.ResolveNetworkErrorDescriptionLocalization(t))));
		// The first enum value starts selected. Because the backing field is set directly,
		// OnSelectedErrorChanged does not run, so the next lines push the type to the diagram
		// service explicitly.
		_selectedError = Errors[0];
		_sortingDirection = settingsService.GetNetworkErrorSortingSetting()?.Direction ?? ListSortDirection.Ascending;
		networkDiagramService.SelectedErrorType = _selectedError.ErrorType;

		// The event handler only queues the recount through the dispatcher, so counts are always
		// updated on the UI thread.
		errorCountersService.ErrorForEntityChanged += (_, _) => dispatcherService.EnqueueOnUiThread(InvalidateCounts);
		networkDiagramService.PropertyChanged += (_, e) =>
		{
			// Only this property matters here, because it alone supplies the InterconnectedNetwork
			// counts.
			if (e.PropertyName == nameof(INetworkDiagramService.HasInterconnectedNetworkError))
			{
				dispatcherService.EnqueueOnUiThread(InvalidateCounts);
			}
		};
		// Fills the counts once at construction, before any event has arrived.
		InvalidateCounts();
	}

	public ObservableCollection<NetworkErrorItem> Errors { get; }

	public string CurrentErrorDescription => SelectedError?.Description ?? string.Empty;

	partial void OnSelectedErrorChanged(NetworkErrorItem value)
	{
		// A null selection clears the diagram's selected error type.
		_networkDiagramService.SelectedErrorType = value?.ErrorType;
	}

	partial void OnSortingDirectionChanged(ListSortDirection value)
	{
		// The column index is always stored as 0; only the direction varies.
		_settingsService.SetNetworkErrorSortingSetting(new SortColumnOption(0, value));
	}

	[RelayCommand]
	private void ToggleView() => ViewToggled?.Invoke(this, EventArgs.Empty);

	[RelayCommand]
	private void ClearTotalErrorsCount()
	{
		// Recounts right away rather than waiting for a change event.
		_errorCountersService.ConfirmAllErrors();
		InvalidateCounts();
	}

	[RelayCommand]
	private void ClearSelectedErrorsCount()
	{
		// Nothing is selected, so there is no error type to clear.
		if (SelectedError is null)
		{
			return;
		}

		ClearErrors(SelectedError.ErrorType, ErrorContext.PrimaryInterface, ErrorContext.SecondaryInterface);
	}

	[RelayCommand]
	private void ClearPrimaryErrorsCount(NetworkErrorItem item) => ClearErrors(item.ErrorType, ErrorContext.PrimaryInterface);

	[RelayCommand]
	private void ClearSecondaryErrorsCount(NetworkErrorItem item) => ClearErrors(item.ErrorType, ErrorContext.SecondaryInterface);

	/// <summary>
	/// Confirms the error type on the given networks and on the entities themselves, the contexts
	/// the counts are read from.
	/// </summary>
	private void ClearErrors(ErrorType errorType, params ErrorContext[] contexts)
	{
		// Device is always added to the given contexts; for example, ClearPrimaryErrorsCount
		// confirms the type for PrimaryInterface and then Device.
		foreach (var context in contexts.Append(ErrorContext.Device))
		{
			_errorCountersService.ConfirmErrorType(errorType, context);
		}

		InvalidateCounts();
	}

	private void InvalidateCounts()
	{
		// Each item setter also raises TotalErrorsCount for that item.
		foreach (var item in Errors)
			(item.PrimaryErrorsCount, item.SecondaryErrorsCount) = CountErrors(_errorCountersService, _networkDiagramService, item.ErrorType);

		// The sum covers both networks, so one interconnected-network error adds 2.
		TotalErrorsCount = Errors.Sum(e => e.TotalErrorsCount);
	}

	/// <summary>
	/// The number of entities with the error on the primary and on the secondary network.
	/// </summary>
	internal static (int Primary, int Secondary) CountErrors(IErrorCountersService errorCountersService, INetworkDiagramService diagramService, ErrorType errorType)
	{
		// This error type comes from the diagram service, not the counters: it is 1 on both
		// networks or 0 on both.
		if (errorType == ErrorType.InterconnectedNetwork)
		{
			var hasInterconnectedNetworkError = diagramService.HasInterconnectedNetworkError ? 1 : 0;
			return (hasInterconnectedNetworkError, hasInterconnectedNetworkError);
		}

		// Each network is counted with its interface context together with the Device context, the
		// same contexts ClearErrors confirms.
		return (errorCountersService.GetNumberOfEntitiesWithError(errorType, ErrorContext.PrimaryInterface, ErrorContext.Device),
			errorCountersService.GetNumberOfEntitiesWithError(errorType, ErrorContext.SecondaryInterface, ErrorContext.Device));
	}
}
