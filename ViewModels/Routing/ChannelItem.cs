/*
 * Presents one channel index shared by a set of devices for display and renaming. The constructor
 * stores the devices and, when there is at least one, computes the shown names through HandleName
 * and keeps them current from the service's rename events. ChangeName sends a new name to every
 * shared device through the service, while the displayed Name changes only when HandleName runs
 * again.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.AudioClusters;
using Model.Controller;

namespace ViewModels.Routing;

public partial class ChannelItem : ObservableObject
{
    private readonly IAudioClustersService _audioClustersService;
    private readonly IList<IDevice> _sharedDevices;

    public ChannelItem(IAudioClustersService audioClustersService, IList<IDevice> sharedDevices, int index, bool isOutput)
    {
        _audioClustersService = audioClustersService;
        _sharedDevices = sharedDevices;

        IsOutput = isOutput;
        Index = index;

        // With no devices there is nothing to index, so Name and DefaultName stay empty and no
        // rename events are subscribed.
        if (sharedDevices.Count == 0)
        {
            return;
        }

        HandleName();

        // Any cluster rename on either side refreshes this channel, whatever channel or device it
        // concerns. The handler holds this channel weakly so the service does not keep it alive,
        // and it removes itself once the channel is gone.
        var weakSelf = new WeakReference<ChannelItem>(this);
        EventHandler<AudioClusterNameUpdatedEventArgs>? nameUpdated = null;
        nameUpdated = (s, e) =>
        {
            if (weakSelf.TryGetTarget(out var self))
            {
                self.HandleName();
            }
            else
            {
                audioClustersService.OutputAudioClusterNameUpdated -= nameUpdated;
                audioClustersService.InputAudioClusterNameUpdated -= nameUpdated;
            }
        };

        audioClustersService.OutputAudioClusterNameUpdated += nameUpdated;
        audioClustersService.InputAudioClusterNameUpdated += nameUpdated;
    }

    private void HandleName()
    {
        // Output channels take both names from the first device only; the other devices are not
        // compared.
        if (IsOutput)
        {
            var firstDevice = _sharedDevices[0];
            Name = _audioClustersService.GetOutputAudioClusterName(firstDevice.EntityId, (ushort)Index) ?? string.Empty;
            DefaultName = firstDevice.OutputClusters[(uint)Index].DefaultName;
        }
        else
        {
            // DistinctBy leaves one entry when every device reports the same name, so a count of 1
            // means agreement; devices with no name all share one null key.
            var nameEquals = _sharedDevices.DistinctBy(d => _audioClustersService.GetInputAudioClusterName(d.EntityId, (ushort)Index)).Count() == 1;

            var inputsCountEquals = _sharedDevices.DistinctBy(d => d.InputClusters.Count).Count() == 1;
            // The count check short-circuits, so default names are read by index only when every
            // device has the same number of input clusters.
            var defaultNamesEquals = inputsCountEquals && _sharedDevices.DistinctBy(d => d.InputClusters[(uint)Index].DefaultName).Count() == 1;

            bool allEquals = inputsCountEquals && defaultNamesEquals;

            IsUnequal = !nameEquals;

            // Example: two devices named "Mic" and "Mic" give Name "Mic" and IsUnequal false,
            // while "Mic" and "Line" give "≠" and IsUnequal true.
            string name = nameEquals ? _audioClustersService.GetInputAudioClusterName(_sharedDevices[0].EntityId, (ushort)Index) ?? string.Empty : "≠";
            Name = name;

            // The default name is shown only when cluster counts and default names both agree;
            // otherwise it is left empty.
            DefaultName = allEquals ? _sharedDevices[0].InputClusters[(uint)Index].DefaultName : string.Empty;
        }
    }

    public bool IsOutput { get; }

    public int Index { get; }

    public async Task ChangeName(string? newName)
    {
        // Entering the current text makes no service call; Name itself is not set here and is
        // refreshed only when HandleName runs again, for instance from a rename event.
        if (newName == Name)
        {
            return;
        }

        if (IsOutput)
        {
            // One call covers every shared device's entity id, and a null name is sent as an empty
            // string.
            await _audioClustersService.SetOutputAudioClusterName(_sharedDevices.Select(d => d.EntityId).ToList(), (ushort)Index, newName ?? string.Empty);
        }
        else
        {
            await _audioClustersService.SetInputAudioClusterName(_sharedDevices.Select(d => d.EntityId).ToList(), (ushort)Index, newName ?? string.Empty);
        }
    }

    [ObservableProperty]
    private string _name = string.Empty;

    [ObservableProperty]
    private string _defaultName = string.Empty;

    /// <summary>
    /// Set by LogicalChannelGroup to mark the single channel currently singled out in its group.
    /// </summary>
    [ObservableProperty]
    private bool _isDistincted;

    [ObservableProperty]
    private bool _isUnequal;
}
