/*
 * Open-devices-tab teaching tip: accept, dismiss or remind later, with an event that requests the
 * devices tab.
 */
using System;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipOpenDevicesTabViewModel: ITeachingTipViewModel
{
	IRelayCommand AcceptCommand { get; }
	IRelayCommand DismissCommand { get; }
	IRelayCommand RemindLaterCommand { get; }
	event EventHandler<bool> OnOpenDevicesTabRequested;
}
