// Stand-in for the native library "avdecc": module atdeccAutomation — the automation controller that keeps
// the desired configuration of entities and applies it through the controller.
#include "automation.hpp"
#include "commands.hpp"
#include "store.hpp"
#include <algorithm>
#include <mutex>
#include <set>

using namespace stub;

namespace
{
AutomationController* ac(void* p)
{
	return static_cast<AutomationController*>(p);
}

// Live automation controllers: an observer that goes away leaves every one it is registered with.
std::mutex s_automationMutex;
std::set<AutomationController*> s_automation;
} // namespace

namespace stub
{
std::vector<AutomationObserver*> AutomationController::observersSnapshot()
{
	std::lock_guard lg(mutex);
	return observers;
}
} // namespace stub

EXPORT void* la_atdeccAutomation_AutomationController_create()
{
	auto* a = new AutomationController();
	std::lock_guard lg(s_automationMutex);
	s_automation.insert(a);
	return a;
}
EXPORT void delete_la_atdeccAutomation_AutomationController(void* self)
{
	{
		std::lock_guard lg(s_automationMutex);
		s_automation.erase(ac(self));
	}
	// The object stays allocated (offline, without observers): the C# side may still ask whether it is online.
	std::lock_guard lg(ac(self)->mutex);
	if (ac(self)->controller)
		ac(self)->controller->setEntityOnlineListener(ac(self), nullptr);
	ac(self)->controller = nullptr;
	ac(self)->observers.clear();
	ac(self)->configurations.clear();
}
EXPORT void la_atdeccAutomation_AutomationController_setOnline(void* self, void* controller)
{
	auto* a = ac(self);
	auto* c = static_cast<Controller*>(controller);
	{
		std::lock_guard lg(a->mutex);
		a->controller = c;
	}
	// Configurations that wait for an entity (or its talkers) are applied when entities come online.
	c->setEntityOnlineListener(a, [a](uint64_t) {
		std::vector<uint64_t> ids;
		{
			std::lock_guard lg(a->mutex);
			for (auto const& [id, cfg] : a->configurations)
				if (a->status[id] == StatusPending)
					ids.push_back(id);
		}
		for (auto id : ids)
			a->apply(id);
	});
}
EXPORT void la_atdeccAutomation_AutomationController_setOffline__SWIG_0(void* self, unsigned int removeAllEntityConfigurations)
{
	std::lock_guard lg(ac(self)->mutex);
	if (ac(self)->controller)
		ac(self)->controller->setEntityOnlineListener(ac(self), nullptr);
	ac(self)->controller = nullptr;
	if (removeAllEntityConfigurations)
	{
		ac(self)->configurations.clear();
		ac(self)->status.clear();
	}
}
EXPORT unsigned int la_atdeccAutomation_AutomationController_isOnline(void* self)
{
	std::lock_guard lg(ac(self)->mutex);
	return ac(self)->controller != nullptr;
}
EXPORT void la_atdeccAutomation_AutomationController_registerObserver__SWIG_0(void* self, void* observer, unsigned int triggerEvents)
{
	std::lock_guard lg(ac(self)->mutex);
	auto& v = ac(self)->observers;
	if (std::find(v.begin(), v.end(), observer) == v.end())
		v.push_back(static_cast<AutomationObserver*>(observer));
}
EXPORT void la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_0(void* self, void* observer)
{
	std::lock_guard lg(ac(self)->mutex);
	auto& v = ac(self)->observers;
	v.erase(std::remove(v.begin(), v.end(), observer), v.end());
}
EXPORT int la_atdeccAutomation_AutomationController_getEntityConfigurationStatus(void* self, void* entityID)
{
	std::lock_guard lg(ac(self)->mutex);
	auto it = ac(self)->status.find(static_cast<UniqueIdentifier*>(entityID)->value);
	return it == ac(self)->status.end() ? 0 : it->second;
}
EXPORT void* new_la_atdeccAutomation_AutomationController_Observer()
{
	return new AutomationObserver();
}
EXPORT void delete_la_atdeccAutomation_AutomationController_Observer(void* self)
{
	{
		std::lock_guard lg(s_automationMutex);
		for (auto* a : s_automation)
		{
			std::lock_guard alg(a->mutex);
			a->observers.erase(std::remove(a->observers.begin(), a->observers.end(), self), a->observers.end());
		}
	}
	delete static_cast<AutomationObserver*>(self);
}
EXPORT void la_atdeccAutomation_AutomationController_Observer_director_connect(void* self, void* s0, void* s1, void* s2, void* s3, void* s4, void* s5)
{
	static_cast<AutomationObserver*>(self)->connect({ s0, s1, s2, s3, s4, s5 });
}

// ---- desired configuration: applied through the controller's commands ----
namespace
{
void notifyAutomation(AutomationController* a, size_t slot, uint64_t id, int value)
{
	for (auto* o : a->observersSnapshot())
		if (auto fn = o->slot<void (*)(void*, int)>(slot))
			fn(new UniqueIdentifier(id), value);
}

StreamPortNode* portOfCluster(ConfigurationNode& cfg, bool input, uint16_t clusterIndex)
{
	for (auto& [ai, au] : cfg.audioUnits)
	{
		if (input)
		{
			for (auto& [pi, p] : au.streamPortInputs)
				if (p.audioClusters.count(clusterIndex))
					return &p;
		}
		else
		{
			for (auto& [pi, p] : au.streamPortOutputs)
				if (p.audioClusters.count(clusterIndex))
					return &p;
		}
	}
	return nullptr;
}

// Channel mappings of the configuration (cluster descriptor indexes) to the dynamic maps of the stream ports.
std::map<StreamPortNode*, AudioMappingVector> mapsOf(ConfigurationNode& cfg, bool input, std::vector<ChannelMapping> const& mappings)
{
	std::map<StreamPortNode*, AudioMappingVector> maps;
	for (auto& [ai, au] : cfg.audioUnits)
	{
		if (input)
			for (auto& [pi, p] : au.streamPortInputs)
				maps[&p];
		else
			for (auto& [pi, p] : au.streamPortOutputs)
				maps[&p];
	}
	for (auto const& m : mappings)
		if (auto* port = portOfCluster(cfg, input, m.clusterIndex))
			maps[port].push_back(AudioMapping{ m.streamIndex, m.streamChannel, static_cast<uint16_t>(m.clusterIndex - port->staticModel.baseCluster), 0 });
	return maps;
}

std::vector<ChannelMapping> channelMappingsOf(ConfigurationNode const& cfg, bool input)
{
	std::vector<ChannelMapping> v;
	for (auto const& [ai, au] : cfg.audioUnits)
	{
		auto add = [&v](StreamPortNode const& p) {
			for (auto const& m : p.dynamicModel.dynamicAudioMap)
				v.push_back(ChannelMapping{ m.streamIndex, m.streamChannel, static_cast<uint16_t>(p.staticModel.baseCluster + m.clusterOffset) });
		};
		if (input)
			for (auto const& [pi, p] : au.streamPortInputs)
				add(p);
		else
			for (auto const& [pi, p] : au.streamPortOutputs)
				add(p);
	}
	return v;
}
} // namespace

namespace stub
{
void AutomationController::setStatus(uint64_t entityID, int value)
{
	{
		std::lock_guard lg(mutex);
		if (status[entityID] == value)
			return;
		status[entityID] = value;
	}
	notifyAutomation(this, 1, entityID, value);
}

void AutomationController::apply(uint64_t id)
{
	Controller* c;
	EntityConfiguration cfg;
	{
		std::lock_guard lg(mutex);
		c = controller;
		if (!c || !configurations.count(id))
			return;
		cfg = configurations[id];
	}
	std::lock_guard lg(c->mutex());
	auto* e = c->find(id);
	if (!e || !e->currentConfiguration())
	{
		setStatus(id, StatusPending);
		std::vector<UniqueIdentifier> none;
		for (auto* o : observersSnapshot())
			if (auto fn = o->slot<void (*)(void*, int, void*)>(2))
				fn(new UniqueIdentifier(id), 1 /* Offline */, &none);
		return;
	}
	setStatus(id, StatusProcessing);
	int failures = 0;
	auto track = [&failures](int status) {
		if (status != 0)
			++failures;
	};
	auto const ci = e->currentConfigurationIndex();
	auto& model = *e->currentConfiguration();

	if (cfg.entityName && !(e->entityNode.dynamicModel.entityName == *cfg.entityName))
		commandSetEntityName(c, id, *cfg.entityName, track);
	if (cfg.clusterNames)
		for (auto const& [k, v] : *cfg.clusterNames)
			if (model.audioClusters.count(k) && !(model.audioClusters[k]->dynamicModel.objectName == v))
				commandSetAudioClusterName(c, id, ci, k, v, track);
	if (cfg.systemUniqueInfo)
		commandSetSystemUniqueID(c, id, cfg.systemUniqueInfo->first, cfg.systemUniqueInfo->second, track);
	if (cfg.clockSource && *cfg.clockSource >= 10)
	{
		// InternalClock0.. (10), InputStream0.. (20), ExternalJackInput0.. (30): the n-th source of that kind.
		auto const value = *cfg.clockSource;
		auto const type = value < 20 ? 0 : value < 30 ? 2 : 1;
		for (auto& [di, domain] : model.clockDomains)
		{
			int n = value % 10;
			for (auto si : domain.staticModel.clockSources)
			{
				auto const& source = model.clockSources[si];
				auto const match = type == 2 ? source.staticModel.clockSourceLocationIndex == value - 20 : n-- == 0;
				if (source.staticModel.clockSourceType == type && match)
				{
					if (domain.dynamicModel.clockSourceIndex != si)
						commandSetClockSource(c, id, di, si, track);
					break;
				}
			}
		}
	}
	if (cfg.talkerConfiguration)
	{
		auto const& t = *cfg.talkerConfiguration;
		if (t.streamNames)
			for (auto const& [k, v] : *t.streamNames)
				if (model.streamOutputs.count(k) && !(model.streamOutputs[k].dynamicModel.objectName == v))
					commandSetStreamName(c, id, false, ci, k, v, track);
		if (t.streamFormats)
			for (auto const& [k, v] : *t.streamFormats)
				if (model.streamOutputs.count(k) && !(model.streamOutputs[k].dynamicModel.streamFormat == v))
					commandSetStreamFormat(c, id, false, k, v, track);
		if (t.channelMappings)
			for (auto const& [port, mappings] : mapsOf(model, false, *t.channelMappings))
				if (!(mappings == port->dynamicModel.dynamicAudioMap))
					commandSetMappings(c, id, false, port->descriptorIndex, mappings, track);
		if (t.streamPresentationTimes)
			for (auto const& [k, v] : *t.streamPresentationTimes)
				if (model.streamOutputs.count(k) && model.streamOutputs[k].dynamicModel.presentationTimeOffset != v)
				{
					model.streamOutputs[k].dynamicModel.presentationTimeOffset = v;
					c->notify(OnMaxTransitTimeChanged, e, k, Owned<int64_t>{ v });
				}
	}
	if (cfg.listenerConfiguration)
	{
		auto const& l = *cfg.listenerConfiguration;
		if (l.streamNames)
			for (auto const& [k, v] : *l.streamNames)
				if (model.streamInputs.count(k) && !(model.streamInputs[k].dynamicModel.objectName == v))
					commandSetStreamName(c, id, true, ci, k, v, track);
		std::vector<UniqueIdentifier> missingTalkers;
		for (auto& [si, s] : model.streamInputs)
		{
			auto const& info = s.dynamicModel.connectionInfo;
			auto const listener = StreamIdentification{ UniqueIdentifier{ id }, si };
			auto it = l.talkerIdentifications.find(si);
			if (it == l.talkerIdentifications.end() || !it->second.entityID.isValid())
			{
				if (info.state != 0)
					commandDisconnectStream(c, info.talkerStream, listener, track);
				continue;
			}
			auto const talker = it->second;
			auto* te = c->find(talker.entityID.value);
			auto* tcfg = te ? te->currentConfiguration() : nullptr;
			if (!tcfg || !tcfg->streamOutputs.count(talker.streamIndex))
			{
				missingTalkers.push_back(talker.entityID);
				continue;
			}
			// The listener takes the talker's format when it supports it.
			auto const format = tcfg->streamOutputs[talker.streamIndex].dynamicModel.streamFormat;
			if (!(s.dynamicModel.streamFormat == format))
				commandSetStreamFormat(c, id, true, si, format, track);
			if (!(info.state == 2 && info.talkerStream == talker))
				commandConnectStream(c, talker, listener, track);
		}
		if (l.disconnectedStreamFormats)
			for (auto const& [k, v] : *l.disconnectedStreamFormats)
				if (model.streamInputs.count(k) && model.streamInputs[k].dynamicModel.connectionInfo.state == 0 && !(model.streamInputs[k].dynamicModel.streamFormat == v))
					commandSetStreamFormat(c, id, true, k, v, track);
		if (l.channelMappings)
			for (auto const& [port, mappings] : mapsOf(model, true, *l.channelMappings))
				if (!(mappings == port->dynamicModel.dynamicAudioMap))
					commandSetMappings(c, id, true, port->descriptorIndex, mappings, track);
		if (!missingTalkers.empty())
		{
			setStatus(id, StatusPending);
			for (auto* o : observersSnapshot())
				if (auto fn = o->slot<void (*)(void*, int, void*)>(2))
					fn(new UniqueIdentifier(id), 2 /* TalkerOffline */, &missingTalkers);
			return;
		}
	}
	if (failures)
	{
		notifyAutomation(this, 4, id, 4 /* NoSuchIndex */);
		setStatus(id, StatusError);
	}
	else
		setStatus(id, StatusApplied);
}

EntityConfiguration configurationOf(ControlledEntity const& entity)
{
	auto& e = const_cast<ControlledEntity&>(entity);
	EntityConfiguration cfg;
	cfg.entityName = e.entityNode.dynamicModel.entityName;
	cfg.clusterNames = StreamNames{};
	cfg.configurationIndex = e.currentConfigurationIndex();
	if (e.calvetroDynamicState.systemUniqueID)
		cfg.systemUniqueInfo = SystemUniqueInfo{ *e.calvetroDynamicState.systemUniqueID, e.calvetroDynamicState.systemName.value_or(AvdeccFixedString{}) };
	auto* model = e.currentConfiguration();
	if (!model)
		return cfg;
	for (auto const& [k, c] : model->audioClusters)
		(*cfg.clusterNames)[k] = c->dynamicModel.objectName;
	if (!model->audioUnits.empty())
		cfg.samplingRate = model->audioUnits.begin()->second.dynamicModel.currentSamplingRate;
	if (e.entity.listenerCapabilities.test(1))
	{
		ListenerConfiguration l;
		l.streamNames = StreamNames{};
		l.disconnectedStreamFormats = StreamFormatMap{};
		for (auto const& [si, s] : model->streamInputs)
		{
			(*l.streamNames)[si] = s.dynamicModel.objectName;
			if (s.dynamicModel.connectionInfo.state != 0)
				l.talkerIdentifications[si] = s.dynamicModel.connectionInfo.talkerStream;
			else
				(*l.disconnectedStreamFormats)[si] = s.dynamicModel.streamFormat;
		}
		l.channelMappings = channelMappingsOf(*model, true);
		cfg.listenerConfiguration = l;
	}
	if (e.entity.talkerCapabilities.test(1))
	{
		TalkerConfiguration t;
		t.streamNames = StreamNames{};
		t.streamFormats = StreamFormatMap{};
		t.streamPresentationTimes = std::map<uint16_t, int64_t>{};
		for (auto const& [si, s] : model->streamOutputs)
		{
			(*t.streamNames)[si] = s.dynamicModel.objectName;
			(*t.streamFormats)[si] = s.dynamicModel.streamFormat;
			(*t.streamPresentationTimes)[si] = s.dynamicModel.presentationTimeOffset;
		}
		t.channelMappings = channelMappingsOf(*model, false);
		cfg.talkerConfiguration = t;
	}
	return cfg;
}
} // namespace stub

EXPORT void la_atdeccAutomation_AutomationController_setEntityConfiguration(void* self, void* entityID, void* configuration)
{
	auto id = static_cast<UniqueIdentifier*>(entityID)->value;
	{
		std::lock_guard lg(ac(self)->mutex);
		ac(self)->configurations[id] = *static_cast<EntityConfiguration*>(configuration);
	}
	ac(self)->apply(id);
}
EXPORT void la_atdeccAutomation_AutomationController_removeEntityConfiguration(void* self, void* entityID)
{
	auto id = static_cast<UniqueIdentifier*>(entityID)->value;
	{
		std::lock_guard lg(ac(self)->mutex);
		ac(self)->configurations.erase(id);
	}
	ac(self)->setStatus(id, StatusNone);
}
EXPORT void* new_SystemUniqueInfo__SWIG_1(void* first, void* second)
{
	return new SystemUniqueInfo{ *static_cast<UniqueIdentifier*>(first), *static_cast<AvdeccFixedString*>(second) };
}

// ---- preview of a network-state file ----
EXPORT void* getAnsFileInfoFromJsonNetworkState(void* automation, char const* filePath, void* flags, unsigned int continueOnError)
{
	auto* result = new AnsFileInfosResult();
	auto r = loadNetworkState(filePath ? filePath : "", static_cast<BitFlags*>(flags)->test(1u << 15));
	// A file that does not parse when asked as binary is reported as not openable in that form (the caller then reads it as JSON).
	if (r.error == DeserializationError::ParseError && static_cast<BitFlags*>(flags)->test(1u << 15))
		r.error = DeserializationError::OpenFailed;
	result->error = static_cast<int>(r.error);
	result->errorMessage = r.message;
	for (auto const& e : r.entities)
	{
		auto& info = result->fileInfos[e->entity.entityID];
		auto* cfg = e->currentConfiguration();
		auto text = [cfg](LocalizedStringReference ref) { return cfg ? resolve(*cfg, ref) : std::string{}; };
		info.entityName = e->entityNode.dynamicModel.entityName.str;
		info.vendorName = text(e->entityNode.staticModel.vendorNameString);
		info.modelName = text(e->entityNode.staticModel.modelNameString);
		if (!e->entity.interfacesInformation.empty())
			info.macAddress = e->entity.interfacesInformation.begin()->second.macAddress;
		info.isCalvetroCompliant = e->calvetroInfo.has_value() && e->compatibilityFlags.test(1u << 1);
		info.isCalvetroRedundant = e->calvetroInfo.has_value() && e->calvetroInfo->featuresFlags.test(1u << 0);
		info.currentConfigurationIndex = e->currentConfigurationIndex();
		info.entityModelID = e->entity.entityModelID;
		info.entityConfiguration = configurationOf(*e);
		if (!cfg)
			continue;
		if (!cfg->audioUnits.empty())
			info.currentSamplingRate = cfg->audioUnits.begin()->second.dynamicModel.currentSamplingRate;
		for (auto const& [si, s] : cfg->streamInputs)
			info.streamInputInfos[si] = AnsStreamInfo{ s.dynamicModel.streamFormat, s.staticModel.avbInterfaceIndex, s.staticModel.redundantStreams };
		for (auto const& [si, s] : cfg->streamOutputs)
			info.streamOutputInfos[si] = AnsStreamInfo{ s.dynamicModel.streamFormat, s.staticModel.avbInterfaceIndex, s.staticModel.redundantStreams };
		for (auto const& [ai, au] : cfg->audioUnits)
		{
			for (auto const& [pi, p] : au.streamPortInputs)
				for (auto const& [k, c] : p.audioClusters)
					info.inputClusterIndexes.insert(k);
			for (auto const& [pi, p] : au.streamPortOutputs)
				for (auto const& [k, c] : p.audioClusters)
					info.outputClusterIndexes.insert(k);
		}
	}
	return result;
}
