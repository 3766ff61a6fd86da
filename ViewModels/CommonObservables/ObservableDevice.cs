/*
 * Wraps an IDevice as an observable view model. The constructor copies fixed identity data once,
 * builds the configuration and stream wrappers, derives the sampling-rate set and then subscribes
 * to the device's WeakPropertyChanged event. Each raised event runs Update, which re-copies the
 * changeable state through UpdateCore and then calls the OnUpdate hook. Commands such as renaming,
 * configuration and clock selection, and firmware upgrade go to the wrapped device. Equality and
 * hashing follow the wrapped device, so two wrappers of one device compare equal.
 */
using Communication.Interfaces.Controller;
using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.SamplingRate;
using Model.StreamInfo;
using System.Collections.Immutable;
using System.Diagnostics;

namespace ViewModels.CommonObservables;

[DebuggerDisplay("{Name}; IsVirtual={IsVirtual}")]
public partial class ObservableDevice : ObservableObject
{
    /// <summary>
    /// Filled once in the constructor and never replaced, so UpdateCore only refreshes IsSelected
    /// on the existing wrappers; configurations the device gains later do not appear here.
    /// </summary>
    private readonly ICollection<ObservableConfiguration> _configurations;

    [ObservableProperty] private bool _isLocked;

    [ObservableProperty] private ClockDomainState _clockDomainState;
    [ObservableProperty] private string _name = string.Empty;
    [ObservableProperty] private Freq _samplingRate = Freq.Empty;
    [ObservableProperty] private IConfiguration? _selectedConfiguration;

    [ObservableProperty] private IClockDomain? _defaultClockDomain;
    [ObservableProperty] private bool _isIdentifying;
    [ObservableProperty] private bool _isVirtual;
    /// <summary>
    /// IsOnline and CalvetroCompliance both announce IsAvailable because that property is computed
    /// from them and has no field of its own.
    /// </summary>
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(IsAvailable))] private bool _isOnline;
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(IsAvailable))] private Model.CalvetroCompliance _calvetroCompliance;
    [ObservableProperty] private DeviceSystemInfo _systemInfo;

    public ObservableDevice(IDevice device)
    {
        CoreDevice = device;
        EntityId = device.EntityId;
        // Takes the MAC of the first AVB interface in the dictionary's enumeration order; a device
        // without interfaces gets the default MacAddress.
        MacAddress = device.AvbInterfaces.Values.FirstOrDefault()?.MacAddress ?? default(MacAddress);
        Type = device.Type;
        Vendor = device.Vendor;
        VendorAndType = $"{Vendor} {Type}";
        Firmware = device.Firmware;
        _calvetroCompliance = device.CalvetroCompliance;

        _configurations = new List<ObservableConfiguration>();

        ((List<ObservableConfiguration>)_configurations).AddRange(device.Configurations.Values.Select(c => new ObservableConfiguration(c)));

        // Both SRC flags come from the audio unit at key 0 only; a device with no audio units
        // reports false for both.
        HasInputSRC = device.AudioUnits.Count > 0 && device.AudioUnits[0].SupportsSamplingRateConversionForInput;
        HasOutputSRC = device.AudioUnits.Count > 0 && device.AudioUnits[0].SupportsSamplingRateConversionForOutput;

        _selectedConfiguration = _configurations.FirstOrDefault(c => c.IsSelected);
        _isVirtual = device.IsVirtual;
        _isOnline = device.IsOnline;
        FirmwareUpgradeMaxLength = device.FirmwareUpgradeMaxLength;
        EntityModelId = device.EntityModelId;
        _systemInfo = device.SystemInfo;

        // Streams must exist before the next step, since CalculateSupportedSamplingRates reads
        // OutputStreams.
        InputStreams = CreateInputStreams(device);
        OutputStreams = CreateOutputStreams(device);

        SupportedSamplingRates = CalculateSupportedSamplingRates();

        // Subscribed after every field is populated, so an Update triggered by the event works on
        // fully built streams and configurations.
        device.WeakPropertyChanged += Device_WeakPropertyChanged;

        // Calls UpdateCore rather than Update so the virtual OnUpdate never runs from the
        // constructor, before a subclass's own construction has finished.
        UpdateCore();
    }

    public string VendorAndType { get; }
    public IDevice CoreDevice { get; }

    /// <summary>
    /// Returns a new list on each get, so adding or removing items leaves the device's own
    /// collection unchanged, though the elements are the shared wrappers.
    /// </summary>
    public ICollection<IConfiguration> Configurations
    {
        get
        {
            List<IConfiguration> configurations = [];
            configurations.AddRange(_configurations.Cast<IConfiguration>());
            return configurations;
        }
    }

    public bool HasInputSRC { get; }
    public bool HasOutputSRC { get; }
    public EntityId EntityId { get; }
    public MacAddress MacAddress { get; }
    public string Type { get; }
    public string Vendor { get; }
    public string Firmware { get; }

    public ImmutableSortedSet<Freq> SupportedSamplingRates { get; }

    public IList<ObservableInputStream> InputStreams { get; }
    public IList<ObservableOutputStream> OutputStreams { get; }

    /// <summary>
    /// Keeps primary-interface streams and streams without a redundant partner, so a redundant pair
    /// appears once, through its primary member, while an unpaired non-primary stream is kept. The
    /// list is rebuilt on each access.
    /// </summary>
    public IReadOnlyCollection<ObservableInputStream> BindableInputAudioStreams =>
        InputStreams.Where(s => s.Interface == InterfaceType.Primary || s.RedundantStream is null).ToList().AsReadOnly();

    public IReadOnlyCollection<ObservableOutputStream> BindableOutputAudioStreams =>
        OutputStreams.Where(s => s.Interface == InterfaceType.Primary || s.RedundantStream is null).ToList().AsReadOnly();

    public bool CanBeAClockSource => CoreDevice.CanBeAClockSource;
    public List<string> IncompabilityReasons => CoreDevice.IncompabilityReasons;
    public DeviceUniqueKey DeviceUniqueKey => CoreDevice.DeviceUniqueKey;
    public bool IsKnown => CoreDevice.IsKnown;

    /// <summary>
    /// Online and Calvetro, as the devices the Routing tab lists and leads to.
    /// </summary>
    public bool IsAvailable => IsOnline && CalvetroCompliance != Model.CalvetroCompliance.NonCalvetro;

    public ulong FirmwareUpgradeMaxLength { get; }
    public ulong EntityModelId { get; }

    public Task ChangeName(string newName) => CoreDevice.ChangeName(newName);

    /// <summary>
    /// Returns a completed task without doing anything when the device cannot be a clock source or
    /// no CRF format fits the rate, so callers get no sign that the request was refused.
    /// </summary>
    public Task SelectAsClockDomainLeader(Freq frequency)
    {
        if (!CanBeAClockSource || !CanBeALeaderForSamplingRate(frequency))
        {
            return Task.CompletedTask;
        }

        return CoreDevice.SelectAsClockDomainLeader(frequency);
    }

    public async Task SelectClockSource(ClockSource clockSource, Freq frequency)
    {
        if (clockSource.Type == ClockSourceType.ClockInputStream &&
            ClockDomainState.IsLockedToMediaStream)
        {
            // Moving to a TSN clock source while this device leads a media-locked domain is
            // followed, once that succeeds, by selecting it again as leader at the given frequency.
            await CoreDevice.SelectClockSource(clockSource);
            await SelectAsClockDomainLeader(frequency);
            return;
        }

        await CoreDevice.SelectClockSource(clockSource);
    }

    public Task SetConfiguration(IConfiguration configuration) => CoreDevice.SelectConfiguration(configuration);

    public override bool Equals(object? obj)
    {
        // Two wrappers are equal when their CoreDevice objects are equal, and GetHashCode follows
        // the same rule.
        return obj is ObservableDevice device && CoreDevice.Equals(device.CoreDevice);
    }

    public override int GetHashCode()
    {
        return CoreDevice.GetHashCode();
    }

    public Task FirmwareUpgrade(byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler, CancellationToken cancellationToken = default) =>
        CoreDevice.FirmwareUpgrade(bytes, progressHandler, cancellationToken);
    
    protected void Update()
    {
        UpdateCore();
        // State is copied before the hook runs, so OnUpdate overrides see the refreshed values.
        OnUpdate();
    }

    /// <summary>
    /// Copies the device's changeable state into the observable properties.
    /// </summary>
    private void UpdateCore()
    {
        var device = CoreDevice;
        Name = device.Name;
        IsLocked = device.LockingControllerEntityId is not null;
        ClockDomainState = device.ClockDomainState;
        // The sampling rate comes from the audio unit at key 0; without one it falls back to
        // Freq.Empty.
        SamplingRate = device.AudioUnits.TryGetValue(0, out var audioUnit) ? audioUnit.CurrentSamplingRate : Freq.Empty;
        foreach (var configuration in _configurations.OfType<ObservableConfiguration>())
        {
            // Index is cast to ushort to match the device's dictionary keys; a configuration the
            // device no longer lists is marked unselected.
            configuration.IsSelected = device.Configurations.TryGetValue((ushort)configuration.Index, out var c) && c.IsSelected;
        }
        // Becomes null when no configuration is selected.
        SelectedConfiguration = _configurations.FirstOrDefault(c => c.IsSelected);
        DefaultClockDomain = device.DefaultClockDomain;
        IsIdentifying = device.IsIdentifying;
        IsVirtual = device.IsVirtual;
        IsOnline = device.IsOnline;
        CalvetroCompliance = device.CalvetroCompliance;
        SystemInfo = device.SystemInfo;
    }

    protected virtual void OnUpdate()
    {
    }

    private void Device_WeakPropertyChanged(object? sender, DeviceUpdatedEventArgs e)
    {
        Update();
    }

    private IList<ObservableOutputStream> CreateOutputStreams(IDevice device)
    {
        return device.OutputAudioStreams
            .Aggregate(new List<ObservableOutputStream>(), (l, s) =>
            {
                // The factory receives the streams created so far, before the new one is appended,
                // so each stream can see only those that precede it in the device's order.
                var stream = ObservableOutputStream.FromRawStream(this, s,l);
                l.Add(stream);
                return l;
            });
    }

    private IList<ObservableInputStream> CreateInputStreams(IDevice device)
    {
        return device.InputAudioStreams
            .Aggregate(new List<ObservableInputStream>(), (l, s) =>
            {
                var temps = ObservableInputStream.FromRawStream(this, s, l);
                l.Add(temps);
                return l;
            });
    }

    /// <summary>
    /// A rate qualifies when some output clock stream offers a CRF format whose rate divides it;
    /// non-CRF formats and formats without a rate never match. For example, a 48 kHz CRF format
    /// admits 96 kHz but not 44.1 kHz.
    /// </summary>
    public bool CanBeALeaderForSamplingRate(Freq samplingRate) =>
        CoreDevice.OutputClockStreams.Any(s => s.SupportedFormats.Any(f =>
        {
            if (f.IsCRF)
            {
                if (f.Rate != null)
                    return samplingRate.IsMultipleOf(f.Rate.Value);
            }

            return false;
        }));

    /// <summary>
    /// Gathers the rates of every output stream format, drops formats without a rate and lets the
    /// sorted set merge duplicates, so 48, 48, 96 and no rate yield {48, 96}. The set is computed
    /// once, in the constructor.
    /// </summary>
    private ImmutableSortedSet<Freq> CalculateSupportedSamplingRates() =>
        ImmutableSortedSet.ToImmutableSortedSet(OutputStreams
            .SelectMany(stream => stream.SupportedFormats)
            .Select(format => format.Rate)
            .OfType<Freq>());
}
