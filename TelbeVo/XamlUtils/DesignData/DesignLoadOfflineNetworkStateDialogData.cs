/*
 * Design-time data for the offline network-state loading dialog. Devices builds a new list of
 * three sample saved devices on every read, each with its own entity id, name, vendor, type and
 * MAC address. The sorting index and direction are plain settable properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Import;
using ComponentModel = System.ComponentModel;

namespace TelbeVo.XamlUtils.DesignData;

public class DesignLoadOfflineNetworkStateDialogData : DesignDummyDialogCommands, ILoadOfflineNetworkStateViewModel
{
	public List<SavedDevice> Devices => [
			new SavedDevice(new Model.Controller.EntityId(0))
			{
				Name  = "P1",
				Vendor = "LorveLix",
				Type = "P1",
				MacAddress = new(0x0E0ED0A21C71)
			},
			new SavedDevice(new Model.Controller.EntityId(1))
			{
				Name  = "DS20",
				Vendor = "d&b audiotechnik",
				Type = "DS20",
				MacAddress = new(0x0E0ED0A21C70)
			},
			new SavedDevice(new Model.Controller.EntityId(2))
			{
				Name  = "Stagebox",
				Vendor = "Unknown",
				Type  = "SB16Ch",
				MacAddress = new(0x0E0ED0A21CA9)
			}
		];
	public int SortingIndex { get; set; }
	public ListSortDirection SortingDirection { get; set; }

	/// <summary>
	/// Implemented explicitly because the base class already exposes ApplyCommand and CloseCommand
	/// as ICommand, while the interface needs these more specific command types.
	/// </summary>
	IAsyncRelayCommand ILoadOfflineNetworkStateViewModel.ApplyCommand => PlaceholderCommandExtension.DummyAsyncCommand;
	IRelayCommand ILoadOfflineNetworkStateViewModel.CloseCommand => PlaceholderCommandExtension.DummyCommand;
}
