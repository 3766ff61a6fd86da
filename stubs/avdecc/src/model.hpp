// Stand-in for the native library "avdecc": the in-memory objects behind the SWIG handles (entity model,
// nodes, value types, collections). Names and fields follow what the C# wrappers read and write.
#pragma once
#include <array>
#include <cstdint>
#include <deque>
#include <map>
#include <memory>
#include <optional>
#include <set>
#include <string>
#include <utility>
#include <vector>

namespace stub
{
constexpr uint64_t UninitializedId = 0xFFFFFFFFFFFFFFFFull;

struct UniqueIdentifier
{
	uint64_t value = UninitializedId;
	UniqueIdentifier() = default;
	explicit UniqueIdentifier(uint64_t v) : value(v) {}
	bool isValid() const { return value != 0 && value != UninitializedId; }
	bool operator<(UniqueIdentifier const& o) const { return value < o.value; }
	bool operator==(UniqueIdentifier const& o) const { return value == o.value; }
};

struct AvdeccFixedString
{
	std::string str;
	AvdeccFixedString() = default;
	explicit AvdeccFixedString(std::string s) : str(s.substr(0, 64)) {}
	bool operator==(AvdeccFixedString const& o) const { return str == o.str; }
};

struct StreamFormat
{
	uint64_t value = 0;
	bool operator<(StreamFormat const& o) const { return value < o.value; }
	bool operator==(StreamFormat const& o) const { return value == o.value; }
};

struct SamplingRate
{
	uint32_t value = 0;
	bool operator<(SamplingRate const& o) const { return value < o.value; }
	bool operator==(SamplingRate const& o) const { return value == o.value; }
};

struct LocalizedStringReference
{
	uint16_t value = 0xFFFF;
	bool isValid() const { return value != 0xFFFF; }
	// Strings descriptor index in the upper 13 bits, string index (0-6) in the lower 3.
	uint16_t getGlobalOffset() const { return static_cast<uint16_t>((value >> 3) * 7 + (value & 0x7)); }
	std::pair<uint16_t, uint16_t> getOffsetIndex() const { return { static_cast<uint16_t>(value >> 3), static_cast<uint16_t>(value & 0x7) }; }
};

struct CalvetroVersion
{
	uint32_t value = 0;
	std::string toString() const
	{
		return std::to_string((value >> 24) & 0xFF) + "." + std::to_string((value >> 16) & 0xFF) + "." + std::to_string((value >> 8) & 0xFF) + "." + std::to_string(value & 0xFF);
	}
};

// Every *Flags type of the bindings: a set of bit values (the C# enum values are the bits).
struct BitFlags
{
	uint32_t value = 0;
	bool test(uint32_t flag) const { return flag != 0 && (value & flag) == flag; }
	void set(uint32_t flag) { value |= flag; }
	void reset(uint32_t flag) { value &= ~flag; }
};

using MacAddress = std::array<uint8_t, 6>;
using OffsetIndexPair = std::pair<uint16_t, uint16_t>; // strings descriptor index, string index

// The Opt* wrapper types of the bindings (the handle points at the optional itself).
template<typename T>
struct Opt : std::optional<T>
{
	using std::optional<T>::optional;
	Opt& operator=(T const& v)
	{
		std::optional<T>::operator=(v);
		return *this;
	}
};
using OptUInt8 = Opt<uint8_t>;
using OptUInt16 = Opt<uint16_t>;
using OptUInt32 = Opt<uint32_t>;
using OptUInt64 = Opt<uint64_t>;
using OptInt = Opt<int>; // OptMsrpFailureCode, OptProbingStatus, OptClockSource

struct AcmpStatus
{
	int value = 0;
};

struct StreamIdentification
{
	UniqueIdentifier entityID{ 0 };
	uint16_t streamIndex = 0;
	bool operator<(StreamIdentification const& o) const { return entityID.value != o.entityID.value ? entityID.value < o.entityID.value : streamIndex < o.streamIndex; }
	bool operator==(StreamIdentification const& o) const { return entityID.value == o.entityID.value && streamIndex == o.streamIndex; }
};

struct AudioMapping
{
	uint16_t streamIndex = 0;
	uint16_t streamChannel = 0;
	uint16_t clusterOffset = 0;
	uint16_t clusterChannel = 0;
	bool operator==(AudioMapping const& o) const { return streamIndex == o.streamIndex && streamChannel == o.streamChannel && clusterOffset == o.clusterOffset && clusterChannel == o.clusterChannel; }
};
using AudioMappingVector = std::vector<AudioMapping>;

struct MsrpMapping
{
	uint8_t trafficClass = 0;
	uint8_t priority = 0;
	uint16_t vlanID = 0;
};

// Counters: valid flags plus a map from counter flag to value.
using CounterMap = std::map<int, uint32_t>;

struct StreamOutputCounters
{
	int counterType = 0; // StreamOutputCounters.CounterType
	uint32_t validFlags = 0;
	CounterMap counters;
};

// ---- static and dynamic models ----
struct EntityNodeStaticModel
{
	LocalizedStringReference vendorNameString;
	LocalizedStringReference modelNameString;
};
struct EntityNodeDynamicModel
{
	AvdeccFixedString entityName;
	AvdeccFixedString groupName;
	AvdeccFixedString firmwareVersion;
	AvdeccFixedString serialNumber;
	uint16_t currentConfiguration = 0;
	CounterMap counters;
};
struct ConfigurationNodeStaticModel
{
	LocalizedStringReference localizedDescription;
};
struct ConfigurationNodeDynamicModel
{
	bool isActiveConfiguration = false;
	AvdeccFixedString objectName;
	uint16_t selectedLocaleIndex = 0;
	std::map<uint16_t, AvdeccFixedString> localizedStrings;
};
struct AudioUnitNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	uint16_t clockDomainIndex = 0;
	uint16_t numberOfControls = 0;
	std::set<SamplingRate> samplingRates;
};
struct AudioUnitNodeDynamicModel
{
	AvdeccFixedString objectName;
	SamplingRate currentSamplingRate;
};
struct StreamNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	uint16_t clockDomainIndex = 0;
	uint16_t streamFlags = 0;
	uint16_t avbInterfaceIndex = 0;
	uint32_t bufferLength = 0;
	std::set<StreamFormat> formats;
	std::set<uint16_t> redundantStreams;
};
struct StreamDynamicInfo
{
	bool isClassB = false;
	bool hasSavedState = false;
	bool doesSupportEncrypted = false;
	bool arePdusEncrypted = false;
	bool hasTalkerFailed = false;
	bool hasSrpRegistrationFailed = false;
	UniqueIdentifier streamID{ 0 };
	OptUInt32 msrpAccumulatedLatency;
	OptInt probingStatus;
	AcmpStatus acmpStatus;
	OptInt msrpFailureCode;
};
struct StreamInputConnectionInfo
{
	StreamIdentification talkerStream;
	int state = 0; // 0 NotConnected, 1 FastConnecting, 2 Connected
	bool operator==(StreamInputConnectionInfo const& o) const { return talkerStream == o.talkerStream && state == o.state; }
};
struct StreamNodeDynamicModel
{
	virtual ~StreamNodeDynamicModel() = default;
	AvdeccFixedString objectName;
	StreamFormat streamFormat;
	std::optional<StreamDynamicInfo> streamDynamicInfo;
};
struct StreamInputNodeDynamicModel : StreamNodeDynamicModel
{
	StreamInputConnectionInfo connectionInfo;
	CounterMap counters;
};
struct StreamOutputNodeDynamicModel : StreamNodeDynamicModel
{
	std::set<StreamIdentification> connections;
	std::optional<StreamOutputCounters> counters;
	int64_t presentationTimeOffset = 0; // nanoseconds
	OptUInt64 signalPresence;
};
struct AvbInterfaceInfo
{
	uint32_t propagationDelay = 0;
	BitFlags flags;
	std::vector<MsrpMapping> mappings;
};
struct AsPath
{
	std::vector<UniqueIdentifier> sequence;
};
struct AvbInterfaceNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	MacAddress macAddress{};
	uint16_t interfaceFlags = 0;
};
struct AvbInterfaceNodeDynamicModel
{
	AvdeccFixedString objectName;
	MacAddress macAddress{};
	UniqueIdentifier clockIdentity{ 0 };
	uint8_t priority1 = 0xF8;
	uint8_t clockClass = 0xF8;
	uint16_t offsetScaledLogVariance = 0;
	uint8_t clockAccuracy = 0;
	uint8_t priority2 = 0xF8;
	uint8_t domainNumber = 0;
	uint8_t logSyncInterval = 0;
	uint8_t logAnnounceInterval = 0;
	uint8_t logPDelayInterval = 0;
	uint16_t portNumber = 0;
	UniqueIdentifier gptpGrandmasterID{ 0 };
	uint8_t gptpDomainNumber = 0;
	std::optional<AvbInterfaceInfo> avbInterfaceInfo;
	std::optional<AsPath> asPath;
	CounterMap counters;
};
struct ClockSourceNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	int clockSourceType = 0; // ClockSourceType
	int clockSourceLocationType = 0; // DescriptorType
	uint16_t clockSourceLocationIndex = 0;
};
struct ClockSourceNodeDynamicModel
{
	AvdeccFixedString objectName;
	uint16_t clockSourceFlags = 0;
	UniqueIdentifier clockSourceIdentifier{ 0 };
};
struct ClockDomainNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	std::vector<uint16_t> clockSources;
};
struct ClockDomainNodeDynamicModel
{
	AvdeccFixedString objectName;
	uint16_t clockSourceIndex = 0;
	CounterMap counters;
};
struct MemoryObjectNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	int memoryObjectType = 0;
	int targetDescriptorType = 0;
	uint16_t targetDescriptorIndex = 0;
	uint64_t startAddress = 0;
	uint64_t maximumLength = 0;
};
struct MemoryObjectNodeDynamicModel
{
	AvdeccFixedString objectName;
	uint64_t length = 0;
};
struct StreamPortNodeStaticModel
{
	uint16_t clockDomainIndex = 0;
	BitFlags portFlags;
	uint16_t numberOfControls = 0;
	uint16_t baseControl = 0;
	uint16_t numberOfClusters = 0;
	uint16_t baseCluster = 0;
	uint16_t numberOfMaps = 0;
	uint16_t baseMap = 0;
	bool hasDynamicAudioMap = false;
};
struct StreamPortNodeDynamicModel
{
	AudioMappingVector dynamicAudioMap;
};
struct AudioClusterNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	int signalType = 0;
	uint16_t signalIndex = 0;
	uint16_t signalOutput = 0;
	uint32_t pathLatency = 0;
	uint32_t blockLatency = 0;
	uint16_t channelCount = 1;
	int format = 0x40; // AudioClusterFormat.Mbla
};
struct AudioClusterNodeDynamicModel
{
	AvdeccFixedString objectName;
};
struct AudioMapNodeStaticModel
{
	AudioMappingVector mappings;
};
struct CalvetroInfo
{
	uint32_t protocolVersion = 1;
	CalvetroVersion specificationVersion;
	BitFlags featuresFlags;
};
struct CalvetroDynamicState
{
	std::optional<UniqueIdentifier> systemUniqueID;
	std::optional<AvdeccFixedString> systemName;
};

// ---- controller nodes ----
struct Node
{
	virtual ~Node() = default;
	int descriptorType = 0;
	uint16_t descriptorIndex = 0;
};
struct EntityModelNode : Node
{
};
struct AudioClusterNode : EntityModelNode
{
	AudioClusterNodeStaticModel staticModel;
	AudioClusterNodeDynamicModel dynamicModel;
};
struct AudioMapNode : EntityModelNode
{
	AudioMapNodeStaticModel staticModel;
};
struct StreamPortNode : EntityModelNode
{
	StreamPortNodeStaticModel staticModel;
	StreamPortNodeDynamicModel dynamicModel;
	std::map<uint16_t, AudioClusterNode> audioClusters;
	std::map<uint16_t, AudioMapNode> audioMaps;
};
struct StreamPortInputNode : StreamPortNode
{
};
struct StreamPortOutputNode : StreamPortNode
{
};
struct AudioUnitNode : EntityModelNode
{
	AudioUnitNodeStaticModel staticModel;
	AudioUnitNodeDynamicModel dynamicModel;
	std::map<uint16_t, StreamPortInputNode> streamPortInputs;
	std::map<uint16_t, StreamPortOutputNode> streamPortOutputs;
};
struct StreamNode : EntityModelNode
{
	StreamNodeStaticModel staticModel;
};
struct StreamInputNode : StreamNode
{
	StreamInputNodeDynamicModel dynamicModel;
};
struct StreamOutputNode : StreamNode
{
	StreamOutputNodeDynamicModel dynamicModel;
};
struct AvbInterfaceNode : EntityModelNode
{
	AvbInterfaceNodeStaticModel staticModel;
	AvbInterfaceNodeDynamicModel dynamicModel;
};
struct ClockSourceNode : EntityModelNode
{
	ClockSourceNodeStaticModel staticModel;
	ClockSourceNodeDynamicModel dynamicModel;
};
struct MediaClockChainNode
{
	uint16_t index = 0;
	int type = 0;
	int status = 0; // MediaClockChainNode.Status (0 Active)
	UniqueIdentifier entityID{ 0 };
	std::optional<uint16_t> clockDomainIndex;
	std::optional<uint16_t> clockSourceIndex;
	std::optional<uint16_t> streamInputIndex;
	std::optional<uint16_t> streamOutputIndex;
};
struct ClockDomainNode : EntityModelNode
{
	ClockDomainNodeStaticModel staticModel;
	ClockDomainNodeDynamicModel dynamicModel;
	std::deque<MediaClockChainNode> mediaClockChain;
};
struct MemoryObjectNode : EntityModelNode
{
	MemoryObjectNodeStaticModel staticModel;
	MemoryObjectNodeDynamicModel dynamicModel;
};
struct ConfigurationNode : EntityModelNode
{
	ConfigurationNodeStaticModel staticModel;
	ConfigurationNodeDynamicModel dynamicModel;
	std::map<uint16_t, AudioUnitNode> audioUnits;
	std::map<uint16_t, StreamInputNode> streamInputs;
	std::map<uint16_t, StreamOutputNode> streamOutputs;
	std::map<uint16_t, AvbInterfaceNode> avbInterfaces;
	std::map<uint16_t, ClockSourceNode> clockSources;
	std::map<uint16_t, ClockDomainNode> clockDomains;
	std::map<uint16_t, MemoryObjectNode> memoryObjects;
	std::map<uint16_t, AudioClusterNode*> audioClusters; // all clusters of the configuration, owned by their stream ports

	// The stream port input or output of that index, of whichever audio unit has it (nullptr when none has).
	StreamPortNode* streamPort(uint16_t index, bool input);
};
struct EntityNode : EntityModelNode
{
	EntityNodeStaticModel staticModel;
	EntityNodeDynamicModel dynamicModel;
	std::map<uint16_t, ConfigurationNode> configurations;
};

// ---- entity model trees (the model handed to Controller.create and to a VirtualEntityBuilder) ----
struct JackNodeStaticModel
{
	LocalizedStringReference localizedDescription;
	uint16_t numberOfControls = 0;
};
struct JackNodeDynamicModel
{
	AvdeccFixedString objectName;
};
struct ControlNodeModels
{
};
using ControlNodeModelMap = std::map<uint16_t, ControlNodeModels>;
struct JackTree
{
	JackNodeStaticModel staticModel;
	JackNodeDynamicModel dynamicModel;
	ControlNodeModelMap controlModels;
};
struct StringsNodeStaticModel
{
	std::array<AvdeccFixedString, 7> strings;
};
struct StringsNodeModels
{
	StringsNodeStaticModel staticModel;
};
struct LocaleTree
{
	std::map<uint16_t, StringsNodeModels> stringsModels;
};
struct StreamPortTree
{
	StreamPortNodeStaticModel staticModel;
	StreamPortNodeDynamicModel dynamicModel;
	std::map<uint16_t, AudioClusterNode> audioClusters;
	std::map<uint16_t, AudioMapNode> audioMaps;
};
struct AudioUnitTree
{
	AudioUnitNodeStaticModel staticModel;
	AudioUnitNodeDynamicModel dynamicModel;
	std::map<uint16_t, StreamPortTree> streamPortInputTrees;
	std::map<uint16_t, StreamPortTree> streamPortOutputTrees;
	ControlNodeModelMap controlModels;
};
template<typename S, typename D>
struct NodeModels
{
	S staticModel;
	D dynamicModel;
};
using StreamInputNodeModels = NodeModels<StreamNodeStaticModel, StreamInputNodeDynamicModel>;
using StreamOutputNodeModels = NodeModels<StreamNodeStaticModel, StreamOutputNodeDynamicModel>;
using AvbInterfaceNodeModels = NodeModels<AvbInterfaceNodeStaticModel, AvbInterfaceNodeDynamicModel>;
using ClockSourceNodeModels = NodeModels<ClockSourceNodeStaticModel, ClockSourceNodeDynamicModel>;
using ClockDomainNodeModels = NodeModels<ClockDomainNodeStaticModel, ClockDomainNodeDynamicModel>;
using MemoryObjectNodeModels = NodeModels<MemoryObjectNodeStaticModel, MemoryObjectNodeDynamicModel>;
struct ConfigurationTree
{
	ConfigurationNodeStaticModel staticModel;
	ConfigurationNodeDynamicModel dynamicModel;
	std::map<uint16_t, AudioUnitTree> audioUnitTrees;
	std::map<uint16_t, StreamInputNodeModels> streamInputModels;
	std::map<uint16_t, StreamOutputNodeModels> streamOutputModels;
	std::map<uint16_t, JackTree> jackInputTrees;
	std::map<uint16_t, JackTree> jackOutputTrees;
	std::map<uint16_t, AvbInterfaceNodeModels> avbInterfaceModels;
	std::map<uint16_t, ClockSourceNodeModels> clockSourceModels;
	std::map<uint16_t, MemoryObjectNodeModels> memoryObjectModels;
	std::map<uint16_t, LocaleTree> localeTrees;
	ControlNodeModelMap controlModels;
	std::map<uint16_t, ClockDomainNodeModels> clockDomainModels;
};
struct EntityTree
{
	EntityNodeStaticModel staticModel;
	EntityNodeDynamicModel dynamicModel;
	std::map<uint16_t, ConfigurationTree> configurationTrees;
};

// ---- ADP information ----
struct InterfaceInformation
{
	MacAddress macAddress{};
	uint8_t validTime = 31;
	uint32_t availableIndex = 0;
	OptUInt64 gptpGrandmasterID;
	OptUInt8 gptpDomainNumber;
};
struct Entity
{
	UniqueIdentifier entityID{ 0 };
	UniqueIdentifier entityModelID{ 0 };
	BitFlags entityCapabilities;
	uint16_t talkerStreamSources = 0;
	BitFlags talkerCapabilities;
	uint16_t listenerStreamSinks = 0;
	BitFlags listenerCapabilities;
	BitFlags controllerCapabilities;
	std::map<uint16_t, InterfaceInformation> interfacesInformation;
};

struct Diagnostics
{
	bool redundancyWarning = false;
	std::set<uint16_t> controlCurrentValueOutOfBounds;
	std::set<uint16_t> streamInputOverLatency;
	bool operator==(Diagnostics const& o) const { return redundancyWarning == o.redundancyWarning && controlCurrentValueOutOfBounds == o.controlCurrentValueOutOfBounds && streamInputOverLatency == o.streamInputOverLatency; }
};

struct CompatibilityChangedEvent
{
	BitFlags previousFlags;
	CalvetroVersion previousCalvetroVersion;
	BitFlags newFlags;
	CalvetroVersion newCalvetroVersion;
	std::string specClause;
	std::string message;
};

class Controller;

// One entity known to a controller, with its whole model.
struct ControlledEntity
{
	Controller* controller = nullptr;
	bool isVirtual = true;
	Entity entity;
	EntityNode entityNode;
	std::optional<CalvetroInfo> calvetroInfo;
	CalvetroDynamicState calvetroDynamicState;
	BitFlags compatibilityFlags;
	CalvetroVersion calvetroCompatibilityVersion;
	std::vector<CompatibilityChangedEvent> compatibilityChangedEvents;
	Diagnostics diagnostics;
	int lockState = 2; // LockState: 0 Undefined, 1 NotSupported, 2 NotLocked, 3 LockInProgress, 4 Locked, 5 LockedByOther, 6 UnlockInProgress
	UniqueIdentifier lockingController{ 0 };
	bool identifying = false;
	bool subscribedToUnsolicitedNotifications = true;
	bool fatalEnumerationError = false;

	ConfigurationNode* configuration(uint16_t index);
	ConfigurationNode* currentConfiguration() { return configuration(entityNode.dynamicModel.currentConfiguration); }
	uint16_t currentConfigurationIndex() const { return entityNode.dynamicModel.currentConfiguration; }
	// Fills the derived parts after a load or a change of model (descriptor types/indexes, cluster index).
	void finalize();
};
} // namespace stub
