/*
 * Links one saved device to one target device and keeps a combined error flag for the pair. The
 * constructor registers the link on both devices, subscribes to their property changes and
 * computes the flag; SeverConnection clears the link on both devices.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.Import;

public partial class ImportConnection : ObservableObject
{
	[ObservableProperty]
	private bool _isError;

	public ImportConnection(SavedDevice savedDevice, TargetDevice targetDevice)
	{
		SavedDevice = savedDevice;
		TargetDevice = targetDevice;

		SavedDevice.NotifyConnectionChanged(this);
		TargetDevice.NotifyConnectionChanged(this);

		savedDevice.PropertyChanged += DevicePropertyChanged;
		targetDevice.PropertyChanged += DevicePropertyChanged;

		UpdateState();
	}

	private void DevicePropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Only an IsError notice from either device triggers a recompute; other property names are
		// ignored.
		if (e.PropertyName == nameof(IsError))
			UpdateState();
	}

	public SavedDevice SavedDevice { get; }
	public TargetDevice TargetDevice { get; }

	public void SeverConnection()
	{
		SavedDevice.NotifyConnectionChanged(null);
		TargetDevice.NotifyConnectionChanged(null);
	}

	private void UpdateState()
	{
		// True when either side reports an error or the target is offline; e.g. both devices
		// error-free but the target offline still gives true.
		IsError = TargetDevice.IsError || SavedDevice.IsError || !TargetDevice.IsOnline;
	}
}
