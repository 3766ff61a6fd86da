/*
 * Import-side view of a live device. One constructor copies a snapshot of an IDevice's properties
 * and then calls SetOnline, which subscribes to the device's weak property changes so that name,
 * identifying state and online state stay current. NotifyConnectionChanged attaches the matched
 * saved device, from which the mismatch and warning flags are computed. Online changes are passed
 * on to a SavedDevice counterpart.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.SamplingRate;
using Model.StreamInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ViewModels.Import;

public partial class TargetDevice : ImportDevice {
  /// <summary>
  /// Id-only form. The cluster sets are empty, IsOnline stays false and there is no device, so
  /// Identify does nothing until SetOnline is called.
  /// </summary>
  public TargetDevice(EntityId id) : base(id) {
    InputClusterIndexes = new HashSet<uint>();
    OutputClusterIndexes = new HashSet<uint>();
  }

  public TargetDevice(IDevice device) : base(device.EntityId) {
    Vendor = device.Vendor;
    Type = device.Type;
    IsRedundant = CalculateIsRedundant(device);
    // Takes the first AVB interface's MAC, or a default MacAddress when the device has none.
    MacAddress = device.AvbInterfaces.Values.FirstOrDefault()?.MacAddress ?? new MacAddress();
    EntityModelId = device.EntityModelId;
    IsVirtual = device.IsVirtual;
    // If no configuration is selected, the default pair gives index 0.
    ConfigurationIndex = device.Configurations.FirstOrDefault(c => c.Value.IsSelected).Key;
    // Requires the device to have an audio unit at index 0.
    CurrentSamplingRate = device.AudioUnits[0].CurrentSamplingRate;
    // The HashSet collapses duplicate descriptor indexes.
    InputClusterIndexes = device.InputClusters.Values.Select(c => c.AvbDescriptorIndex).ToHashSet();
    OutputClusterIndexes = device.OutputClusters.Values.Select(c => c.AvbDescriptorIndex).ToHashSet();
    // Keyed by stream index, and ToDictionary throws on a duplicate index. The format lists are
    // copied into new lists.
    InputStreamInfos = device.InputStreams
      .ToDictionary(
        s => s.Index,
        s => new ImportStreamInfo(
          s.CurrentFormat.Format,
          s.SupportedFormats
            .Select(f => f.Format)
            .ToList(),
          s.AvbInterface,
          s.RedundantStreamIndexes.ToList()
        )
      );
    OutputStreamInfos = device.OutputStreams
      .ToDictionary(
        s => s.Index,
        s => new ImportStreamInfo(
          s.CurrentFormat.Format,
          s.SupportedFormats
            .Select(f => f.Format)
            .ToList(),
          s.AvbInterface,
          s.RedundantStreamIndexes.ToList()
        )
      );
    SetOnline(device);
  }

  public void SetOnline(IDevice device) {
    // Detaches from the previous device so its updates stop reaching this instance after a
    // replacement.
    if (_device is not null) {
      _device.WeakPropertyChanged -= CoreDevicePropertyChanged;
    }
    _device = device;

    Name = device.Name;
    EntityModelId = device.EntityModelId;

    SetOnlineState(true);
    if (Counterpart is SavedDevice savedDevice) {
      savedDevice.NotifyCounterpartOnlineChanged(true);
    }

    device.WeakPropertyChanged += CoreDevicePropertyChanged;
  }

  private IDevice? _device;

  private bool _isOnline;
  public bool IsOnline => _isOnline;

  public bool IsMatchedToAnyDevice => _matching is not null;

  /// <summary>
  /// These flags are computed on each read, so NotifyConnectionChanged raises all of them when the
  /// match changes.
  /// </summary>
  public bool IsSavedModelIdMismatch => _matching is not null && _matching.SavedDevice.EntityModelId != EntityModelId;
  /// <summary>
  /// A type mismatch counts only when the model ids also differ. Equal ids with a different vendor
  /// and type give false.
  /// </summary>
  public bool IsDeviceTypeMismatch => _matching is not null && IsSavedModelIdMismatch && _matching.SavedDevice.VendorAndType != VendorAndType;
  public bool IsRedundantModelMismatch => _matching is not null && IsOnline && _matching.SavedDevice.IsRedundant != IsRedundant;
  public bool IsSavedCapabilitiesDifferent => _matching is not null && !_matching.SavedDevice.HasSameModelIdOrCapabilities(this);
  public bool CanIdentify => IsOnline;
  /// <summary>
  /// Matched to a saved device but offline.
  /// </summary>
  public bool IsError => IsMatchedToAnyDevice && !IsOnline;
  public bool IsWarning => _matching is not null && _matching.SavedDevice.IsWarning;
  public bool HasUnboundTalkersIds => _matching is not null && _matching.SavedDevice.HasUnboundTalkersIds;
  public bool IsVirtual { get; private set; }
  public Freq? CurrentSamplingRate { get; }
  public ulong EntityModelId { get; internal set; }
  public uint ConfigurationIndex { get; init; }
  public IReadOnlySet<uint> InputClusterIndexes { get; init; }
  public IReadOnlySet<uint> OutputClusterIndexes { get; init; }
  [ObservableProperty]
  private bool _isIdentifying;

  public Task Identify() => _device?.Identify() ?? Task.CompletedTask;

  /// <summary>
  /// Moves the SavedPropertyChanged handler from the old saved device to the new one. A null
  /// connection clears the match, and every dependent flag then reads false.
  /// </summary>
  public void NotifyConnectionChanged(ImportConnection? connection) {
    if (_matching is not null) {
      _matching.SavedDevice.PropertyChanged -= SavedPropertyChanged;
    }
    _matching = connection;
    OnPropertyChanged(nameof(IsMatchedToAnyDevice));
    OnPropertyChanged(nameof(IsError));
    OnPropertyChanged(nameof(IsWarning));
    OnPropertyChanged(nameof(IsSavedModelIdMismatch));
    OnPropertyChanged(nameof(IsSavedCapabilitiesDifferent));
    OnPropertyChanged(nameof(IsRedundantModelMismatch));
    OnPropertyChanged(nameof(HasUnboundTalkersIds));
    OnPropertyChanged(nameof(IsDeviceTypeMismatch));
    if (_matching is not null) {
      _matching.SavedDevice.PropertyChanged += SavedPropertyChanged;
    }
  }

  /// <summary>
  /// Only these two flags read properties of the same name on the saved device, so only those names
  /// are forwarded.
  /// </summary>
  private void SavedPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
    if (e.PropertyName == nameof(HasUnboundTalkersIds)) {
      OnPropertyChanged(nameof(HasUnboundTalkersIds));
    } else if (e.PropertyName == nameof(IsWarning)) {
      OnPropertyChanged(nameof(IsWarning));
    }
  }

  protected override bool SetCounterpart(ImportDevice? counterpart) {
    if (base.SetCounterpart(counterpart)) {
      return true;
    }
    return false;
  }

  /// <summary>
  /// Events whose sender is not an IDevice are ignored.
  /// </summary>
  private void CoreDevicePropertyChanged(object? sender, DeviceUpdatedEventArgs e) {
    if (sender is IDevice device) {
      Name = device.Name;
      IsIdentifying = device.IsIdentifying;
      SetOnlineState(device.IsOnline);
      if (Counterpart is SavedDevice savedDevice) {
        savedDevice.NotifyCounterpartOnlineChanged(device.IsOnline);
      }
    }
  }

  /// <summary>
  /// IsError, CanIdentify and IsRedundantModelMismatch depend on IsOnline, so they are raised only when the online state actually changes.
  /// </summary>
  private void SetOnlineState(bool isOnline) {
    if (SetProperty(ref _isOnline, isOnline, nameof(IsOnline))) {
      OnPropertyChanged(nameof(IsError));
      OnPropertyChanged(nameof(CanIdentify));
      OnPropertyChanged(nameof(IsRedundantModelMismatch));
    }
  }

  /// <summary>
  /// Redundant if any input or output audio stream has a redundant partner.
  /// </summary>
  private bool CalculateIsRedundant(IDevice device) {
    return device.OutputAudioStreams.Any(s => s.GetRedundantStream() is not null)
      || device.InputAudioStreams.Any(s => s.GetRedundantStream() is not null);
  }
}
