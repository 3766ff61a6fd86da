using CommunityToolkit.Mvvm.Messaging;

using System;

using ViewModels.Services.Interfaces;

namespace ViewModels.Services.Interfaces
{
	/// <summary>
	/// Maintains Evented Public-facing State for the MainWindow.
	/// Publically exposes this state, as the code-backed main window view itself is kept shielded and separate from
	/// the core code.
	///
	/// State managed here is largely derived off of other services, used in a user-interactive Binding sense on the UI side.
	/// </summary>
	public interface IMainAppStateService
	{
		bool IsOnlineMode { get; }
		bool IsOfflineMode { get; }
		/// <summary>
		/// True while a switch between online and offline mode is still running.
		/// </summary>
		bool IsOperationModeChangeInProgress { get; }

		bool IsProcessing { get; }

		event EventHandler<AppModeChangingEventArgs>? OnlineModeChange;
		event EventHandler<AppProcessingChangedEventArgs>? IsProcessingChanged;

		Task ToggleOnlineModeAsync();

		/// <summary>
		/// Enters online mode as part of the teaching tip flow.
		/// </summary>
		Task TeachingEnterOnlineModeAsync();
	}

	/// <summary>
	/// Carries both modes. IsChanging is false when they are equal.
	/// </summary>
	public class AppModeChangingEventArgs : EventArgs
	{
		public Model.OnlineMode.OperationMode CurrentState { get; }
		public Model.OnlineMode.OperationMode DesiredState { get; }

		public AppModeChangingEventArgs(Model.OnlineMode.OperationMode currentState, Model.OnlineMode.OperationMode desiredState)
		{
			CurrentState = currentState;
			DesiredState = desiredState;
		}

		public bool IsChanging => this.CurrentState != this.DesiredState;
	}

	public class AppProcessingChangedEventArgs : EventArgs
	{
		public bool IsProcessing { get; }

		public AppProcessingChangedEventArgs(bool isProcessing)
		{
			IsProcessing = isProcessing;
		}
	}

	/// <summary>
	/// One error flag per main tab. It is immutable, so updates go through WithTabError, which
	/// returns a copy.
	/// </summary>
	public record AppTabErrors(bool Overview, bool Devices, bool Routing, bool Network)
	{
		/// <summary>
		/// Tabs are matched by interface type, and the first matching arm wins if a tab implements
		/// several. An unrecognised tab reports no error.
		/// </summary>
		public bool HasError(IAppTab tab)
			=> tab switch
			{
				ViewModels.Overview.IOverviewMainTabViewModel => this.Overview,
				ViewModels.Routing.IRoutingMainTabViewModel => this.Routing,
				ViewModels.Devices.IDevicesMainTabViewModel => this.Devices,
				ViewModels.Network.INetworkMainTabViewModel => this.Network,
				_ => false
			};

		/// <summary>
		/// An unrecognised tab returns this same instance unchanged, so the update is ignored.
		/// </summary>
		public AppTabErrors WithTabError(IAppTab tab, bool isError)
			=> tab switch
			{
				ViewModels.Overview.IOverviewMainTabViewModel => this with { Overview = isError },
				ViewModels.Routing.IRoutingMainTabViewModel => this with { Routing = isError },
				ViewModels.Devices.IDevicesMainTabViewModel => this with { Devices = isError },
				ViewModels.Network.INetworkMainTabViewModel => this with { Network = isError },
				_ => this
			};
	}

	/// <summary>
	/// Both values are given so handlers can tell which tabs changed.
	/// </summary>
	public class AppTabErrorsChangedEventArgs : EventArgs
	{
		public AppTabErrors NewValue { get; }
		public AppTabErrors OldValue { get; }

		public AppTabErrorsChangedEventArgs(AppTabErrors newValue, AppTabErrors oldValue)
		{
			NewValue = newValue;
			OldValue = oldValue;
		}
	}
}
