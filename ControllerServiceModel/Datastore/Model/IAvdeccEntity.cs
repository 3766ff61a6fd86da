/*
 * Describes a discovered entity and the smaller types it refers to: streams, clusters, AVB
 * interfaces, configurations, audio units, clock sources and system IDs. It also defines a saved
 * entity configuration split into listener and talker parts, and a preload preview with its own
 * stream and connection tables. Two enums give several alias names to each value, so any alias
 * parses to the same state. System.Linq supplies the byte reversal used by EntityIdStr.
 */
using System.Linq;

namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Values are 0, 1 and 2 in declaration order. The aliases below only rename them, so
    /// default(CalvetroConformance) is NotSupported and, for example, COMPLIANT_V1_2_OR_HIGHER
    /// equals Certified (2).
    /// </summary>
    public enum CalvetroConformance
    {
        NotSupported,
        Supported,
        Certified,

        None = NotSupported,
        NotCalvetro = NotSupported,
        NonCalvetro = NotSupported,
        CalvetroInDevelopment = Supported,
        CalvetroApproved = Certified,
        NOT_COMPLIANT = NotSupported,
        COMPLIANT_BELOW_V1_2 = Supported,
        COMPLIANT_V1_2_OR_HIGHER = Certified,
    }

    /// <summary>
    /// There are four distinct states, 0 to 3, and the five aliases map onto them. Idle and
    /// NotSubscribed both equal NeverRegistered, which is also the default value.
    /// </summary>
    public enum UnsolicitedRegisterState
    {
        NeverRegistered,
        Registered,
        UnregisteredByController,
        UnregisteredByEntity,

        Idle = NeverRegistered,
        NotSubscribed = NeverRegistered,
        Subscribed = Registered,
        NotRegistered = UnregisteredByController,
        NotRegisteredTriggeredByEntity = UnregisteredByEntity,
    }

    public interface IAvdeccEntity
    {
        public ulong EntityId { get; }

        public ulong EntityModelId { get; }

        /// <summary>
        /// Formats EntityId as 0x followed by 16 uppercase hex digits, most significant byte first,
        /// with leading zeros kept. Trace for 0x0102030405060708 on a little-endian host: GetBytes
        /// gives 08..01, Reverse gives 01..08, ToUInt64 reads that back as 0x0807060504030201, and
        /// GetBytes of that yields 01..08. Removing the dashes gives "0x0102030405060708". On
        /// big-endian hosts GetBytes already gives that order. As a default interface member, it
        /// applies unless an implementer defines its own.
        /// </summary>
        public string EntityIdStr => $"0x{BitConverter.ToString(BitConverter.GetBytes(!BitConverter.IsLittleEndian ? EntityId : BitConverter.ToUInt64((BitConverter.GetBytes(EntityId).Reverse()).ToArray()))).Replace("-", string.Empty)}";

        public ICollection<IAvdeccStream> InputStreams { get; }

        /// <summary>
        /// Name, HasRedundancyWarning, LockingControllerEntityId and ClockDomainState are the only
        /// settable members. The rest are get-only, though the lists and dictionaries they return
        /// can still be changed through their own methods.
        /// </summary>
        public string Name {  get; set; }

        public string Vendor { get; }

        public string Firmware { get; }

        public string ModelType { get; }

        public string SupportedCalvetroVersion { get; }

        public string AdvertisedCalvetroVersion { get; }

        public CalvetroConformance Calvetro { get; }

        public ICollection<IAvdeccStream> OutputStreams { get; }

        public bool IsTalker { get; }

        public bool IsListener { get; }

        public List<AudioClusterStatic> InputAudioClusters { get; }

        public List<AudioClusterStatic> OutputAudioClusters { get; }

        public bool DynamicInputMappingSupported { get; }

        public bool DynamicOutputMappingSupported { get; }

        public bool HasRedundancyWarning { get; set; }

        public bool IsRedundant { get; }

        public ICollection<ushort> DiscoveredInterfaces { get; }

        public ICollection<ClockDomain> ClockDomains { get; }

        public Dictionary<ushort, IAvbInterface> AvbInterfaces { get; }

        public Dictionary<ushort, IConfiguration> Configurations { get; }

        public Dictionary<ushort, IAudioUnit> AudioUnits { get; }

        public ulong LockingControllerEntityId { get; set; }

        public bool IsIdentifying { get; }

        public bool IsVirtual { get; }

        public UnsolicitedRegisterState UnsolicitedRegisterState { get; }

        public FirmwareUpgradeMemoryObject FirmwareUpgrade { get; }

        public IDeviceSystemId SystemId { get; }

        public ClockDomainState ClockDomainState { get; set; }

        public List<CapabilityChangedEvent> CapabilityChangedEvents { get; }
    }

    public interface IListenerConfiguration
    {
        public ICollection<IAvdeccConnection> Connections { get; }

        public ICollection<ChannelMapping> ChannelMappings { get; }

        /// <summary>
        /// StreamNames and DisconnectedStreamFormats are init-only: they can be assigned in an
        /// object initializer but not reassigned later, while the dictionaries' contents stay
        /// mutable.
        /// </summary>
        public Dictionary<ushort, string> StreamNames { get; init; }

        public Dictionary<ushort, ulong> DisconnectedStreamFormats { get; init; }
    }

    public interface IClockSource
    {
        string Name { get; }

        ushort Index { get; }

        bool KeepWhenSelectingAsMaster { get; }
    }

    public interface IConfiguration
    {
        string Name { get; set; }

        bool IsSelected { get;  }
    }

    public interface IEntityConfiguration
    {
        IClockSource ClockSource { get; set; }

        Dictionary<ushort, string> ClusterNames { get; set; }

        string EntityName { get; set; }

        IDeviceSystemId DeviceSystemId { get; set; }

        IListenerConfiguration ListenerConfiguration { get; set; }

        ITalkerConfiguration TalkerConfiguration { get; set; }
    }

    public interface ITalkerConfiguration
    {
        ICollection<ChannelMapping> ChannelMappings { get; set; }

        public Dictionary<ushort, uint> PresentationTimes { get; set; }

        public Dictionary<ushort, string> StreamNames { get; set; }

        public Dictionary<ushort, ulong> StreamFormats { get; set; }
    }

    public interface IDeviceSystemId
    {
        public bool IsSupported { get; }

        /// <summary>
        /// Null means no system ID value is present; read it together with IsSupported.
        /// </summary>
        public ulong? SystemId { get; }

        public string Name { get; }
    }

    public interface IAudioUnit
    {
        uint CurrentFrequency { get; set; }

        ushort Index { get; }

        List<uint> SampleRates { get; }

        bool SupportsSamplingRateConverterForOutput { get; }

        bool SupportsSamplingRateConverterForInput { get; }
    }

    public interface IDebugAvdeccEntity
    {
        void SetCalvetroNonCompilant();
    }

    public interface IPreloadEntityPreview
    {
        ulong EntityId { get; }

        ulong EntityModelId { get; }

        string Name { get; }

        string VendorName { get; }

        string ModelType { get; }

        ulong MacAddress { get; }

        bool IsCalvetroCompilant { get; }

        ushort CurrentConfigurationIndex { get; }

        uint CurrentSamplingRate { get; }

        bool IsRedundant { get; }

        HashSet<ulong> BoundTalkers { get; }

        HashSet<ushort> InputClusterIndexes { get; }

        HashSet<ushort> OutputClusterIndexes { get; }

        Dictionary<ushort,PreloadEntityInputStreamInfo> InputStreamInfos { get; }

        Dictionary<ushort, PreloadEntityOutputStreamInfo> OutputStreamInfos { get; }

        Dictionary<ushort , PreloadTalkerStream> Connections { get; }
    }

    public interface IAvbInterface
    {
        ulong MacAddress { get; }

        List<ulong> AsPath { get; }

        uint PropagationDelay { get; }

        ulong ClockIdentity { get; }
    }
}
