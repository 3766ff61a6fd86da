using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.SystemId;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// A talker and/or listener entity on one network (AVB interface). Its path and clock come from
    /// that interface; name, identification and system follow the device until Unsubscribe.
    /// </summary>
    public abstract partial class DiagramEntity : DiagramDevice
    {
        private readonly IDevice _device;
        private readonly ushort _avbInterfaceIndex;
        private readonly IDeviceSystemService _deviceSystemService;

        private string _name;

        [ObservableProperty]
        private bool _isIdentifying;

        [ObservableProperty]
        private bool _isSelected;

        [ObservableProperty]
        private bool _isFromDifferentSystem;

        [ObservableProperty]
        private ulong _globalErrorCounter;

        [ObservableProperty]
        private ulong _interfaceErrorCounter;

        protected DiagramEntity(IDevice device, ushort avbInterfaceIndex, IDeviceSystemService deviceSystemService)
            : this(device, avbInterfaceIndex, deviceSystemService, device.AvbInterfaces.GetValueOrDefault(avbInterfaceIndex))
        {
        }

        /// <summary>
        /// Another diagram entity for the same device and network.
        /// </summary>
        protected DiagramEntity(DiagramEntity other)
            : this(other._device, other._avbInterfaceIndex, other._deviceSystemService)
        {
        }

        private DiagramEntity(IDevice device, ushort avbInterfaceIndex, IDeviceSystemService deviceSystemService, IAvbInterface? avbInterface)
            : base(avbInterface?.ClockIdentity ?? default, avbInterface?.AsPath.FirstOrDefault() ?? avbInterface?.ClockIdentity ?? default)
        {
            _device = device;
            _avbInterfaceIndex = avbInterfaceIndex;
            _deviceSystemService = deviceSystemService;
            EntityId = device.EntityId;
            Vendor = device.Vendor;
            Type = device.Type;
            AsPath = avbInterface?.AsPath.ToList() ?? [];
            PropagationDelay = new PropagationDelay(avbInterface?.PropagationDelay ?? 0);
            SecondClockIdentity = device.AvbInterfaces
                .Where(i => i.Key != avbInterfaceIndex)
                .Select(i => (ClockId?)i.Value.ClockIdentity)
                .FirstOrDefault();
            InternalSwitchClockId = default;
            IsPtpGrandLeader = GrandmasterClockId == ClockIdentity || GrandmasterClockId == SecondClockIdentity;
            _name = device.Name;
            _isIdentifying = device.IsIdentifying;
            _isFromDifferentSystem = !deviceSystemService.IsSelectedSystemContainsSystem(device.SystemInfo);

            device.WeakPropertyChanged += Device_WeakPropertyChanged;
            deviceSystemService.SelectedSystemChanged += DeviceSystemService_SelectedSystemChanged;
        }

        public override string Name => _name;

        public EntityId EntityId { get; }
        public string Vendor { get; }
        public string Type { get; }

        /// <summary>
        /// Clock identities from the grandmaster (first) to this entity (last).
        /// </summary>
        public List<ClockId> AsPath { get; }

        public PropagationDelay PropagationDelay { get; }

        /// <summary>
        /// Clock identity of the entity's other AVB interface, if it has one.
        /// </summary>
        public ClockId? SecondClockIdentity { get; }

        /// <summary>
        /// Clock identity of a switch built into the entity; the model reports none, so it is the
        /// default identity, which matches no path element.
        /// </summary>
        public ClockId InternalSwitchClockId { get; }

        public Task Identify() => _device.Identify();

        public override void Unsubscribe()
        {
            _device.WeakPropertyChanged -= Device_WeakPropertyChanged;
            _deviceSystemService.SelectedSystemChanged -= DeviceSystemService_SelectedSystemChanged;
        }

        private void Device_WeakPropertyChanged(object? sender, DeviceUpdatedEventArgs e)
        {
            SetProperty(ref _name, _device.Name, nameof(Name));
            IsIdentifying = _device.IsIdentifying;
            IsFromDifferentSystem = !_deviceSystemService.IsSelectedSystemContainsSystem(_device.SystemInfo);
        }

        private void DeviceSystemService_SelectedSystemChanged(object? sender, SelectedDeviceSystemChangedEventArgs e)
        {
            IsFromDifferentSystem = !_deviceSystemService.IsSelectedSystemContainsSystem(_device.SystemInfo);
        }
    }
}
