/*
 * Lets the user pick a primary and a secondary interface from a list whose entry 0 is always the
 * "Not selected" placeholder. The constructor fills the list and maps the state service's current
 * interfaces to entries through Find. When the interface service reports a change, the rebuild is
 * queued on the UI thread: it keeps the chosen core interfaces, refills the list and finds them
 * again by Id. Apply turns placeholder choices into null before handing both to
 * SetNetworkInterfaces.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.NetworkInterfaces;
using ViewModels.NetworkInterface;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Dialog for choosing the primary and the secondary network interface. The choices start at the
/// interfaces in use; Apply hands them to the network state service, which goes online on them.
/// "Not selected" is offered for both.
/// </summary>
public partial class InterfaceSelectionDialogViewModel : ObservableObject
{
	private readonly INetworkInterfaceService _networkInterfaceService;
	private readonly INetworkStateService _networkStateService;
	private readonly IGenericDialogService<InterfaceSelectionDialogViewModel> _dialogService;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ApplyCommand))]
	private ObservableNetworkInterface _selectedPrimaryInterface;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ApplyCommand))]
	private ObservableNetworkInterface _selectedSecondaryInterface;

	public InterfaceSelectionDialogViewModel(
		INetworkInterfaceService networkInterfaceService,
		INetworkStateService networkStateService,
		IGenericDialogService<InterfaceSelectionDialogViewModel> dialogService,
		IDispatcherService dispatcherService)
	{
		_networkInterfaceService = networkInterfaceService;
		_networkStateService = networkStateService;
		_dialogService = dialogService;

		AvailableInterfaces = [];
		FillAvailableInterfaces();
		// Find must run after FillAvailableInterfaces because it falls back to entry 0. Writing
		// the backing fields skips change notification and ApplyCommand re-evaluation during
		// construction.
		_selectedPrimaryInterface = Find(networkStateService.PrimaryInterface);
		_selectedSecondaryInterface = Find(networkStateService.SecondaryInterface);

		// The current core interfaces are read before the list is cleared. If one has disappeared,
		// Find returns the placeholder, e.g. a removed secondary becomes "Not selected".
		networkInterfaceService.InterfaceCollectionChanged += (_, _) => dispatcherService.EnqueueOnUiThread(() =>
		{
			var primary = SelectedPrimaryInterface.CoreInterface;
			var secondary = SelectedSecondaryInterface.CoreInterface;
			FillAvailableInterfaces();
			SelectedPrimaryInterface = Find(primary);
			SelectedSecondaryInterface = Find(secondary);
		});
	}

	public ObservableCollection<ObservableNetworkInterface> AvailableInterfaces { get; }

	/// <summary>
	/// One interface cannot be both primary and secondary.
	/// </summary>
	private bool CanApply => SelectedPrimaryInterface.IsEmptyInterface
		|| SelectedSecondaryInterface.IsEmptyInterface
		|| !SelectedPrimaryInterface.Equals(SelectedSecondaryInterface);

	/// <summary>
	/// Apply is blocked only when both choices are real and equal. Two placeholders are allowed and
	/// result in two nulls.
	/// </summary>
	[RelayCommand(CanExecute = nameof(CanApply))]
	private void Apply()
	{
		_networkStateService.SetNetworkInterfaces(
			SelectedPrimaryInterface.IsEmptyInterface ? null : SelectedPrimaryInterface.CoreInterface,
			SelectedSecondaryInterface.IsEmptyInterface ? null : SelectedSecondaryInterface.CoreInterface);
		_dialogService.CloseDialog();
	}

	[RelayCommand]
	private void Cancel() => _dialogService.CloseDialog();

	private void FillAvailableInterfaces()
	{
		AvailableInterfaces.Clear();
		// The placeholder goes in first so Find's index-0 fallback always points at it. A null
		// service list counts as empty. The service's own NotSelected entry is filtered out so the
		// placeholder appears once.
		AvailableInterfaces.Add(new ObservableNetworkInterface(Model.NetworkInterfaces.NetworkInterface.NotSelected));
		// The service lists NotSelected too once it has started.
		foreach (var networkInterface in (_networkInterfaceService.AvailableInterfaces ?? []).Where(i => i != Model.NetworkInterfaces.NetworkInterface.NotSelected))
		{
			AvailableInterfaces.Add(new ObservableNetworkInterface(networkInterface));
		}
	}

	/// <summary>
	/// Matches by Id and never matches the placeholder. A null argument, or an Id not in the list,
	/// yields AvailableInterfaces[0].
	/// </summary>
	private ObservableNetworkInterface Find(Model.INetworkInterface? networkInterface)
		=> AvailableInterfaces.FirstOrDefault(i => !i.IsEmptyInterface && networkInterface is not null && i.Id == networkInterface.Id)
			?? AvailableInterfaces[0];
}
