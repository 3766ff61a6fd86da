/*
 * Systems mirrors the system service's AvailableSystems and is fully rebuilt on the UI thread
 * whenever the service reports a collection change. Devices is a snapshot taken at construction
 * and is not refreshed. Commands are enabled as follows: a non-blank SystemName enables Add;
 * Rename also needs a selected system; Delete and Assign need only the selected system. Add and
 * Rename trim the name and empty the text box afterwards, and Delete clears the selection.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.Controller;
using Model.SystemId;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Dialog for organising devices into systems: create, rename and delete systems, and assign the
/// selected online devices to a system.
/// </summary>
public partial class OrganiseDevicesDialogViewModel : ObservableObject, IOrganiseDevicesDialogViewModel
{
	private readonly IDeviceSystemService _deviceSystemService;
	private readonly IGenericDialogService<IOrganiseDevicesDialogViewModel> _dialogService;

	/// <summary>
	/// Changing the selection re-evaluates Rename, Delete and Assign, so clearing it disables all
	/// three.
	/// </summary>
	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(RenameSystemCommand), nameof(DeleteSystemCommand), nameof(AssignToSystemCommand))]
	private DeviceSystem? _selectedSystem;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(AddSystemCommand), nameof(RenameSystemCommand))]
	private string _systemName = string.Empty;

	public OrganiseDevicesDialogViewModel(
		IDeviceSystemService deviceSystemService,
		IDevicesService devicesService,
		IGenericDialogService<IOrganiseDevicesDialogViewModel> dialogService,
		IDispatcherService dispatcherService)
	{
		_deviceSystemService = deviceSystemService;
		_dialogService = dialogService;

		Systems = new ObservableCollection<DeviceSystem>(deviceSystemService.AvailableSystems);
		Devices = new ObservableCollection<ObservableDevice>(devicesService.GetDevices().Select(d => new ObservableDevice(d)));
		// The rebuild clears and re-adds every system. SelectedSystem itself is not reset here.
		deviceSystemService.CollectionChanged += (_, _) => dispatcherService.EnqueueOnUiThread(() =>
		{
			Systems.Clear();
			foreach (var system in _deviceSystemService.AvailableSystems)
			{
				Systems.Add(system);
			}
		});
	}

	public ObservableCollection<DeviceSystem> Systems { get; }

	public ObservableCollection<ObservableDevice> Devices { get; }

	public ObservableCollection<ObservableDevice> SelectedDevices { get; } = [];

	private bool HasSystemName => !string.IsNullOrWhiteSpace(SystemName);

	private bool HasSelectedSystem => SelectedSystem is not null;

	private bool CanRename => HasSelectedSystem && HasSystemName;

	[RelayCommand(CanExecute = nameof(HasSystemName))]
	private async Task AddSystem()
	{
		// CanExecute uses IsNullOrWhiteSpace, so the trimmed name is never empty; for example, "
		// Stage A " is stored as "Stage A".
		await _deviceSystemService.AddSystem(SystemName.Trim());
		SystemName = string.Empty;
	}

	[RelayCommand(CanExecute = nameof(CanRename))]
	private async Task RenameSystem()
	{
		// The null-forgiving operator relies on CanRename having required a selected system.
		await _deviceSystemService.ReplaceSystem(SelectedSystem!, SystemName.Trim());
		SystemName = string.Empty;
	}

	[RelayCommand(CanExecute = nameof(HasSelectedSystem))]
	private async Task DeleteSystem()
	{
		await _deviceSystemService.DeleteSystem(SelectedSystem!);
		// Clearing the selection after deletion disables Rename, Delete and Assign through the
		// notify attribute.
		SelectedSystem = null;
	}

	[RelayCommand(CanExecute = nameof(HasSelectedSystem))]
	private Task AssignToSystem()
		=> _deviceSystemService.AssignToSystem(SelectedSystem!, SelectedDevices.Select(d => d.CoreDevice).ToList());

	[RelayCommand]
	private void Close() => _dialogService.CloseDialog();
}
