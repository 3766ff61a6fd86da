/*
 * Shows the interface-selection dialog once, at startup, when no network interface has been chosen
 * yet, and merges pairs of redundant-connection change events into one. The onboarding check first
 * returns early on a flag, then defers the real check to the UI thread through the dispatcher
 * service. The flag is set there before the dialog is awaited. The extension methods fold a later
 * event into an earlier one: device lists are merged by set union, and connection adds and removes
 * are reconciled against each other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using ViewModels.DialogsAndWindows;
using ViewModels.NetworkInterface;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;


namespace ViewModels.Services
{
	public class OnboardingService : IOnboardingService
	{
		private readonly IGenericDialogService<InterfaceSelectionDialogViewModel> _interfaceSelectionDialogService;
		private readonly IDispatcherService _dispatcherService;

		public OnboardingService(
			IGenericDialogService<InterfaceSelectionDialogViewModel> interfaceSelectionDialogService,
			IDispatcherService dispatcherService)
		{
			_interfaceSelectionDialogService = interfaceSelectionDialogService;
			_dispatcherService = dispatcherService;
		}

		private bool _interfaceSelectionOnboardingHandled = false;
		public Task HandleOnboardingForInterfaceSelectionDialog(INetworkInterfaceStatusViewModel networkInterfacesVM)
		{
			// Fast Path, hot path
			if (_interfaceSelectionOnboardingHandled)
				return Task.CompletedTask;

			// This method will be called, multiple times,
			// but we need it to execute only on the app launch,
			// which is the first time.

			// Secondly, experimentation has shown that the call-on-load
			// actually starts too early, we have to wait for the UI Thread to queue us for execution.

			return _dispatcherService.RunOnUiThreadAsync(async () =>
			{
				// Checked again here because several calls can pass the outer check and queue
				// callbacks before the first one runs. Only the first callback to run can open the
				// dialog.
				if (!_interfaceSelectionOnboardingHandled)
				{
					_interfaceSelectionOnboardingHandled = true;

					// The dialog opens only when both interfaces are unselected. If either one is
					// set, onboarding ends without a dialog, and the flag still stays set.
					if (IsNullOrEmpty(networkInterfacesVM.PrimaryInterface)
						&& IsNullOrEmpty(networkInterfacesVM.SecondaryInterface))
						await _interfaceSelectionDialogService.ShowDialog();
				}
			});
		}

		/// <summary>
		/// Both null and an interface that reports IsEmptyInterface count as unselected.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private bool IsNullOrEmpty(ObservableNetworkInterface networkInterface)
			=> networkInterface is null || networkInterface!.IsEmptyInterface;
	}

	public static class RedundantConnectionsServiceExtensions
	{
		/// <summary>
		/// Each of the four device lists is the set union of both events, so a device listed in
		/// both events appears once.
		/// </summary>
		public static RedundantConnectionsDeviceListChangedEventArgs CombineWith(this RedundantConnectionsDeviceListChangedEventArgs self, RedundantConnectionsDeviceListChangedEventArgs other)
		{
			HashSet<CommonObservables.ObservableDevice> addedListeners = new(self.AddedListeners.Concat(other.AddedListeners));
			HashSet<CommonObservables.ObservableDevice> removedListeners = new(self.RemovedListeners.Concat(other.RemovedListeners));
			HashSet<CommonObservables.ObservableDevice> addedTalkers = new(self.AddedTalkers.Concat(other.AddedTalkers));
			HashSet<CommonObservables.ObservableDevice> removedTalkers = new(self.RemovedTalkers.Concat(other.RemovedTalkers));

			return new()
			{
				AddedListeners = addedListeners,
				RemovedListeners = removedListeners,
				AddedTalkers = addedTalkers,
				RemovedTalkers = removedTalkers
			};
		}

		/// <summary>
		/// Here self is the earlier event and other is the later one.
		/// </summary>
		public static RedundantConnectionsConnectionsListChangedEventArgs CombineWith(this RedundantConnectionsConnectionsListChangedEventArgs self, RedundantConnectionsConnectionsListChangedEventArgs other)
		{
			// A clear in the later event makes every earlier change moot, so the shared Clear
			// instance is returned unchanged.
			if (other.Cleared)
				return RedundantConnectionsConnectionsListChangedEventArgs.Clear;

			// The sets use ConnectionData.StatelessComparer rather than default equality, and
			// ExceptWith below uses it too.
			HashSet<CommonObservables.ConnectionData> added2 = new(
				self.Added.Concat(other.Added),
				CommonObservables.ConnectionData.StatelessComparer);
			// A connection that self adds and other removes drops out of Added but stays in
			// Removed.
			added2.ExceptWith(other.Removed);
			HashSet<CommonObservables.ConnectionData> removed2 = new(
				self.Removed.Concat(other.Removed),
				CommonObservables.ConnectionData.StatelessComparer);
			// In the same way, a connection that self removes and other adds leaves Removed and
			// stays in Added.
			removed2.ExceptWith(other.Added);

			// On this path other.Cleared is false, so Cleared can only come from self.
			return new()
			{
				// If we've had a race condition then we want the latest state
				Cleared = self.Cleared,
				Added = added2,
				Removed = removed2
			};
		}
	}
}
