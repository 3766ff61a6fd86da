// Stand-in for the native library "avdecc": objects of module atdeccAutomation.
#pragma once
#include "controller.hpp"
#include "model.hpp"
#include <map>
#include <mutex>
#include <optional>
#include <set>
#include <string>
#include <vector>

namespace stub
{
struct AutomationObserver : Director
{
};

// EntityConfiguration.Status values.
enum ConfigurationStatus
{
	StatusNone = 0,
	StatusPending = 2,
	StatusProcessing = 3,
	StatusApplied = 4,
	StatusError = 6,
};

struct ChannelMapping
{
	uint16_t streamIndex = 0;
	uint16_t streamChannel = 0;
	uint16_t clusterIndex = 0;
};
using StreamNames = std::map<uint16_t, AvdeccFixedString>;
using StreamFormatMap = std::map<uint16_t, StreamFormat>;

struct ListenerConfiguration
{
	std::map<uint16_t, StreamIdentification> talkerIdentifications;
	std::optional<std::vector<ChannelMapping>> channelMappings;
	std::optional<StreamNames> streamNames;
	std::optional<StreamFormatMap> disconnectedStreamFormats;
};
struct TalkerConfiguration
{
	std::optional<std::vector<ChannelMapping>> channelMappings;
	std::optional<StreamNames> streamNames;
	std::optional<StreamFormatMap> streamFormats;
	std::optional<std::map<uint16_t, int64_t>> streamPresentationTimes; // nanoseconds
};
struct SystemUniqueInfo
{
	UniqueIdentifier first{ 0 };
	AvdeccFixedString second;
};
// The desired state of one entity (ClockSource values: InternalClock0 10.., InputStream0 20.., ExternalJackInput0 30..).
struct EntityConfiguration
{
	std::optional<AvdeccFixedString> entityName;
	std::optional<StreamNames> clusterNames;
	OptUInt16 configurationIndex;
	std::optional<SamplingRate> samplingRate;
	OptInt clockSource;
	std::optional<ListenerConfiguration> listenerConfiguration;
	std::optional<TalkerConfiguration> talkerConfiguration;
	std::optional<SystemUniqueInfo> systemUniqueInfo;
};

// Preview of one entity of a network-state file.
struct AnsStreamInfo
{
	StreamFormat streamFormat;
	uint16_t avbInterfaceIndex = 0;
	std::set<uint16_t> redundantStreams;
};
struct AnsFileInfo
{
	std::string entityName;
	std::string vendorName;
	std::string modelName;
	MacAddress macAddress{};
	bool isCalvetroCompliant = false;
	bool isCalvetroRedundant = false;
	SamplingRate currentSamplingRate;
	uint16_t currentConfigurationIndex = 0;
	EntityConfiguration entityConfiguration;
	UniqueIdentifier entityModelID{ 0 };
	std::map<uint16_t, AnsStreamInfo> streamInputInfos;
	std::map<uint16_t, AnsStreamInfo> streamOutputInfos;
	std::set<uint16_t> inputClusterIndexes;
	std::set<uint16_t> outputClusterIndexes;
};
struct AnsFileInfosResult
{
	int error = 0;
	std::string errorMessage;
	std::map<UniqueIdentifier, AnsFileInfo> fileInfos;
};

struct AutomationController
{
	std::mutex mutex;
	Controller* controller = nullptr;
	std::vector<AutomationObserver*> observers;
	std::map<uint64_t, EntityConfiguration> configurations;
	std::map<uint64_t, int> status;
	std::vector<AutomationObserver*> observersSnapshot();
	void setStatus(uint64_t entityID, int value);
	// Applies the desired configuration to the entity (through the controller's commands).
	void apply(uint64_t entityID);
};

// Reads back the configuration an entity is in (names, connections, mappings, formats).
EntityConfiguration configurationOf(ControlledEntity const& e);
} // namespace stub
