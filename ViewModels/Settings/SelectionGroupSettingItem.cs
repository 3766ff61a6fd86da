using System.Collections.Immutable;
using Model;

namespace ViewModels.Settings;

/// <summary>
/// One saved selection group: its name and the devices it holds.
/// </summary>
public record SelectionGroupSettingItem(string Name, IImmutableSet<DeviceUniqueKey> SelectedDevices);
