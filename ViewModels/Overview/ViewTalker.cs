/*
 * Talker view model that tracks whether the device is online, Calvetro and part of the selected
 * system, and offers format matching over its output streams. The constructor seeds the two
 * tracked flags through their backing fields, builds ViewStreams from primary-interface outputs
 * and subscribes to selected-system changes. Later device property changes come in through the
 * OnPropertyChanged override, and selection changes through the event handler. Both recompute the
 * flags, whose generated setters also announce IsOnlineCalvetroForCurrentSystem.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.SystemId;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Model.StreamInfo;
using ViewModels.CommonObservables;
using ViewModels.Routing;

namespace ViewModels.Overview
{
    public partial class ViewTalker : ViewDevice
    {
        #region Constructor
        public ViewTalker(IDevice device, IDeviceSystemService deviceSystemService)
            : base(device)
        {
            _deviceSystemService = deviceSystemService;
            // The backing fields are set directly because the override only reacts to later
            // changes; writing them here raises no change notification.
            _isOnlineAndCalvetro = IsOnline && IsCalvetro;
            _isFromDifferentSystem = !deviceSystemService.IsSelectedSystemContainsSystem(SystemInfo);
            ViewStreams = OutputStreams
                .Where(s => s.Interface == InterfaceType.Primary)
                .Select(s => new ViewOutputStream(s))
                .ToList();

            deviceSystemService.WeakSelectedSystemChanged += DeviceSystemService_WeakSelectedSystemChanged;
        }
        #endregion

        #region Private fields
        private IDeviceSystemService _deviceSystemService;
        #endregion

        #region Properties

        public HashSet<StreamingFormat> AllStreamingFormats => OutputStreams.SelectMany(s => s.SupportedFormats).ToHashSet();

        /// <summary>
        /// Any known compliance level counts as Calvetro; only Unknown does not.
        /// </summary>
        public bool IsCalvetro => CoreDevice.CalvetroCompliance != CalvetroCompliance.Unknown;

        /// <summary>
        /// Narrows the base ViewStreams type to output streams so callers reach the signaling
        /// members without casting.
        /// </summary>
        public override IReadOnlyList<ViewOutputStream> ViewStreams { get; }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsOnlineCalvetroForCurrentSystem))]
        private bool _isOnlineAndCalvetro;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsOnlineCalvetroForCurrentSystem))]
        private bool _isFromDifferentSystem;

        /// <summary>
        /// OnlineCalvetro and is from the same system
        /// </summary>
        public bool IsOnlineCalvetroForCurrentSystem => IsOnlineAndCalvetro && !IsFromDifferentSystem;
        #endregion
        #region Public methods

        public FormatComparisonResult CompareStreamingFormats(ViewListener listener)
            => CompareStreamingFormats(listener.AllStreamingFormats);
        public FormatComparisonResult CompareStreamingFormats(ViewStream inputStream)
            => CompareStreamingFormats(inputStream.SupportedFormats);

        public FormatComparisonResult CompareStreamingFormats(IEnumerable<StreamingFormat> formats)
        {
            // Equal if any output stream, primary or not, already runs a format in the set;
            // otherwise MinDiff picks from each stream's CompareTo result.
            if (!OutputStreams.Select(s => s.CurrentFormat).Any(f => formats.Contains(f)))
            {
                return OutputStreams.Select(s => s.CurrentFormat.CompareTo(formats)).MinDiff();
            }
            else
            {
                return FormatComparisonResult.Equal;
            }
        }
        #endregion

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Example: a device that is online and Calvetro gets a SystemInfo the selected system
            // does not contain, so IsFromDifferentSystem becomes true and
            // IsOnlineCalvetroForCurrentSystem turns false.
            if (e.PropertyName == nameof(IDevice.IsOnline) || e.PropertyName == nameof(IDevice.CalvetroCompliance))
            {
                IsOnlineAndCalvetro = IsOnline && IsCalvetro;
            }
            else if (e.PropertyName == nameof(IDevice.SystemInfo))
            {
                IsFromDifferentSystem = !_deviceSystemService.IsSelectedSystemContainsSystem(SystemInfo);
            }
        }

        private void DeviceSystemService_WeakSelectedSystemChanged(object? sender, SelectedDeviceSystemChangedEventArgs e)
        {
            // Same check as the SystemInfo branch above, run when the selected system changes
            // instead of the device.
            IsFromDifferentSystem = !_deviceSystemService.IsSelectedSystemContainsSystem(SystemInfo);
        }
    }
}
