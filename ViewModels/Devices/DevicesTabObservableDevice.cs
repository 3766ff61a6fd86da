using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.SamplingRate;
using ViewModels.CommonObservables;

namespace ViewModels.Devices;

/// <summary>
/// A row of the Devices tab: the device plus its firmware warning and how its streams comply with
/// the global sampling rate.
/// </summary>
public partial class DevicesTabObservableDevice : ObservableDevice, IDisposable
{
	private readonly ISamplingRateService _samplingRateService;

	[ObservableProperty]
	private bool _hasFirmwareWarning;

	[ObservableProperty]
	private DeviceSamplingRateStatus _samplingRateStatus;

	public DevicesTabObservableDevice(IDevice device, ISamplingRateService samplingRateService)
		: base(device)
	{
		_samplingRateService = samplingRateService;
		_samplingRateStatus = CheckSamplingRateStateForTargetFrequency(samplingRateService.GeneralSamplingRate);
		samplingRateService.WeakGeneralSamplingRateChanged += SamplingRateService_GeneralSamplingRateChanged;
	}

	/// <summary>
	/// Complying when every audio stream runs at the rate; otherwise whether all, some or none of
	/// them support it. An empty rate or a device without audio streams always complies.
	/// </summary>
	public DeviceSamplingRateStatus CheckSamplingRateStateForTargetFrequency(Freq targetRate)
	{
		var streams = CoreDevice.InputAudioStreams.Cast<IAvbStream>().Concat(CoreDevice.OutputAudioStreams).ToList();
		if (targetRate == Freq.Empty || streams.Count == 0 || streams.All(s => s.CurrentFormat.Rate == targetRate))
		{
			return new(StreamsSamplingRateState.Complying);
		}

		var supporting = streams.Count(s => s.SupportedFormats.Any(f => f.Rate == targetRate));
		return new(supporting == streams.Count
			? StreamsSamplingRateState.SupportedButNotSelected
			: supporting > 0 ? StreamsSamplingRateState.SupportedButNotForAllStreams : StreamsSamplingRateState.NotSupported);
	}

	/// <summary>
	/// Whether the device can lead its clock domain at the global sampling rate.
	/// </summary>
	public bool CanBeALeaderForSelectedFrequency => CanBeALeaderForSamplingRate(_samplingRateService.GeneralSamplingRate);

	protected override void OnUpdate()
	{
		SamplingRateStatus = CheckSamplingRateStateForTargetFrequency(_samplingRateService.GeneralSamplingRate);
		OnPropertyChanged(nameof(CanBeALeaderForSelectedFrequency));
	}

	private void SamplingRateService_GeneralSamplingRateChanged(object? sender, GeneralSamplingRateChangedEventArgs e)
	{
		OnUpdate();
	}

	public void Dispose()
	{
		_samplingRateService.WeakGeneralSamplingRateChanged -= SamplingRateService_GeneralSamplingRateChanged;
	}
}

/// <summary>
/// A device that cannot run all its streams at the rate is an error; one that supports it but
/// runs another rate is a warning.
/// </summary>
public record DeviceSamplingRateStatus(StreamsSamplingRateState State)
{
	public bool IsError => State is StreamsSamplingRateState.NotSupported or StreamsSamplingRateState.SupportedButNotForAllStreams;

	public bool IsWarning => State is StreamsSamplingRateState.SupportedButNotSelected;
}
