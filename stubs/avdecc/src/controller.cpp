// Stand-in for the native library "avdecc": the controller, its observers, the entity store and the
// read-outs of a ControlledEntity (module avdeccController).
#include "controller.hpp"
#include "store.hpp"
#include <algorithm>
#include <chrono>
#include <functional>
#include <thread>

namespace stub
{
namespace
{
// Live controllers: an observer that goes away leaves every controller it is registered with.
std::mutex s_controllersMutex;
std::set<Controller*> s_controllers;

// Entities that left a controller stay allocated: the C# side may still hold handles to them and to their
// nodes (as it may with the library, where a ControlledEntity outlives its notifications).
void keepAlive(std::unique_ptr<ControlledEntity> e)
{
	static std::mutex m;
	static std::vector<std::unique_ptr<ControlledEntity>> kept;
	std::lock_guard lg(m);
	kept.push_back(std::move(e));
}

void forgetObserver(ControllerObserver* o)
{
	std::lock_guard lg(s_controllersMutex);
	for (auto* c : s_controllers)
		c->unregisterObserver(o);
}
} // namespace

Controller::Controller(int protocol, std::string interfaceName, uint16_t progId, UniqueIdentifier entityModelID, std::string executorName, InterfaceDirector* virtualInterface)
	: _protocol(protocol), _interfaceName(std::move(interfaceName)), _progId(progId), _virtualInterface(virtualInterface)
{
	// A locally administered id made of the interface name and the program id (no network is used).
	auto h = static_cast<uint64_t>(std::hash<std::string>{}(_interfaceName)) & 0xFFFFFFFFull;
	_eid = UniqueIdentifier{ 0x0200000000000000ull | (h << 16) | progId };
	log(Info, "Controller " + toHex(_eid.value) + " created on " + _interfaceName + (protocol == 1 ? " (offline)" : " (no device can be reached)"));
	std::lock_guard lg(s_controllersMutex);
	s_controllers.insert(this);
}

Controller::~Controller()
{
	{
		std::lock_guard lg(s_controllersMutex);
		s_controllers.erase(this);
	}
	for (auto& [id, e] : _entities)
		keepAlive(std::move(e));
	log(Info, "Controller " + toHex(_eid.value) + " destroyed");
}

void Controller::registerObserver(ControllerObserver* o)
{
	std::vector<ControlledEntity*> known;
	{
		std::lock_guard lg(_mutex);
		if (std::find(_observers.begin(), _observers.end(), o) != _observers.end())
			return;
		_observers.push_back(o);
		for (auto& [id, e] : _entities)
			known.push_back(e.get());
	}
	// A new observer learns the entities already known.
	std::lock_guard lg(_mutex);
	using Fn = void (*)(void*, void*);
	if (auto fn = o->slot<Fn>(OnEntityOnline))
		for (auto* e : known)
			fn(this, e);
}

void Controller::unregisterObserver(ControllerObserver* o)
{
	std::lock_guard lg(_mutex);
	_observers.erase(std::remove(_observers.begin(), _observers.end(), o), _observers.end());
}

bool Controller::isObserverRegistered(ControllerObserver* o)
{
	std::lock_guard lg(_mutex);
	return std::find(_observers.begin(), _observers.end(), o) != _observers.end();
}

std::vector<ControllerObserver*> Controller::observersSnapshot()
{
	std::lock_guard lg(_mutex);
	return { _observers.rbegin(), _observers.rend() };
}

ControlledEntity* Controller::find(uint64_t entityID)
{
	std::lock_guard lg(_mutex);
	auto it = _entities.find(entityID);
	return it == _entities.end() ? nullptr : it->second.get();
}

std::vector<ControlledEntity*> Controller::entities()
{
	std::lock_guard lg(_mutex);
	std::vector<ControlledEntity*> v;
	for (auto& [id, e] : _entities)
		v.push_back(e.get());
	return v;
}

bool Controller::addVirtualEntities(std::vector<std::unique_ptr<ControlledEntity>>& list, std::string& message)
{
	std::lock_guard lg(_mutex);
	std::set<uint64_t> ids;
	for (auto& e : list)
	{
		auto id = e->entity.entityID.value;
		if (_entities.count(id) || !ids.insert(id).second)
		{
			message = "Entity " + toHex(id) + " is already known";
			return false;
		}
	}
	std::vector<ControlledEntity*> added;
	for (auto& e : list)
	{
		e->controller = this;
		e->isVirtual = true;
		added.push_back(e.get());
		_entities[e->entity.entityID.value] = std::move(e);
	}
	list.clear();
	refreshTalkerConnections(false);
	for (auto* e : added)
	{
		log(Info, "Virtual entity " + toHex(e->entity.entityID.value) + " '" + e->entityNode.dynamicModel.entityName.str + "' online");
		notify(OnEntityOnline, e);
	}
	auto listeners = _onlineListeners;
	for (auto* e : added)
		for (auto& [key, fn] : listeners)
			fn(e->entity.entityID.value);
	return true;
}

void Controller::setEntityOnlineListener(void* key, std::function<void(uint64_t)> listener)
{
	std::lock_guard lg(_mutex);
	if (listener)
		_onlineListeners[key] = std::move(listener);
	else
		_onlineListeners.erase(key);
}

void Controller::notifyOnlineWhenEnumerated(uint64_t entityID)
{
	// The enumeration runs on the controller's own thread and takes it a while, so the entity comes back
	// online well after the command returned; not when the controller or the entity is gone by then.
	std::thread([this, entityID] {
		std::this_thread::sleep_for(std::chrono::milliseconds(500));
		std::lock_guard lg(s_controllersMutex);
		if (!s_controllers.count(this))
			return;
		std::lock_guard lm(_mutex);
		if (auto* e = find(entityID))
			notify(OnEntityOnline, e);
	}).detach();
}

void Controller::removeVirtualEntity(uint64_t entityID)
{
	std::lock_guard lg(_mutex);
	auto it = _entities.find(entityID);
	if (it == _entities.end())
		return;
	notify(OnEntityOffline, it->second.get());
	log(Info, "Virtual entity " + toHex(entityID) + " offline");
	keepAlive(std::move(it->second));
	_entities.erase(it);
	refreshTalkerConnections(true);
}

void Controller::refreshTalkerConnections(bool notifyChanges)
{
	std::lock_guard lg(_mutex);
	std::map<std::pair<uint64_t, uint16_t>, std::set<StreamIdentification>> wanted;
	for (auto& [id, e] : _entities)
		if (auto* cfg = e->currentConfiguration())
			for (auto& [si, s] : cfg->streamInputs)
			{
				auto const& ci = s.dynamicModel.connectionInfo;
				if (ci.state == 2)
					wanted[{ ci.talkerStream.entityID.value, ci.talkerStream.streamIndex }].insert(StreamIdentification{ e->entity.entityID, si });
			}
	for (auto& [id, e] : _entities)
		if (auto* cfg = e->currentConfiguration())
			for (auto& [so, s] : cfg->streamOutputs)
			{
				auto it = wanted.find({ id, so });
				auto next = it == wanted.end() ? std::set<StreamIdentification>{} : it->second;
				if (next != s.dynamicModel.connections)
				{
					s.dynamicModel.connections = next;
					if (notifyChanges)
						notify(OnStreamOutputConnectionsChanged, e.get(), so, static_cast<void*>(&s.dynamicModel.connections));
				}
			}
}
} // namespace stub

using namespace stub;

namespace
{
Controller* ctl(void* p)
{
	return static_cast<Controller*>(p);
}
ControlledEntity* ent(void* p)
{
	return static_cast<ControlledEntity*>(p);
}
uint64_t uid(void* p)
{
	return p ? static_cast<UniqueIdentifier*>(p)->value : 0;
}
void raiseCtl(std::string const& message)
{
	raiseControlledEntityException(message);
}
ConfigurationNode* cfgOf(void* entity, uint16_t configurationIndex)
{
	auto* cfg = ent(entity)->configuration(configurationIndex);
	if (!cfg)
		raiseCtl("Invalid configuration index " + std::to_string(configurationIndex));
	return cfg;
}
template<typename Map>
void* nodeOf(Map& m, uint16_t index, char const* what)
{
	auto it = m.find(index);
	if (it == m.end())
	{
		raiseCtl(std::string("Invalid ") + what + " index " + std::to_string(index));
		return nullptr;
	}
	return &it->second;
}
AvdeccFixedString* localized(ConfigurationNode* cfg, void* ref)
{
	static AvdeccFixedString empty;
	auto const* r = static_cast<LocalizedStringReference*>(ref);
	if (!cfg || !r || !r->isValid())
		return &empty;
	auto it = cfg->dynamicModel.localizedStrings.find(r->getGlobalOffset());
	return it == cfg->dynamicModel.localizedStrings.end() ? &empty : &it->second;
}
} // namespace

// ---- observers ----
EXPORT void* new_talvoto_controller_Controller_Observer()
{
	return new ControllerObserver();
}
EXPORT void* new_talvoto_controller_Controller_DefaultedObserver()
{
	return new ControllerObserver();
}
EXPORT void delete_talvoto_controller_Controller_Observer(void* p)
{
	forgetObserver(static_cast<ControllerObserver*>(p));
	delete static_cast<ControllerObserver*>(p);
}
EXPORT void delete_talvoto_controller_Controller_DefaultedObserver(void* p)
{
	forgetObserver(static_cast<ControllerObserver*>(p));
	delete static_cast<ControllerObserver*>(p);
}
EXPORT void delete_ControllerObserver(void* p)
{
	forgetObserver(static_cast<ControllerObserver*>(p));
	delete static_cast<ControllerObserver*>(p);
}
EXPORT void* talvoto_controller_Controller_Observer_SWIGUpcast(void* p)
{
	return p;
}
EXPORT void* talvoto_controller_Controller_DefaultedObserver_SWIGUpcast(void* p)
{
	return p;
}
EXPORT void talvoto_controller_Controller_Observer_director_connect(void* self, void* s0, void* s1, void* s2, void* s3, void* s4, void* s5, void* s6, void* s7, void* s8, void* s9, void* s10, void* s11, void* s12, void* s13, void* s14, void* s15, void* s16, void* s17, void* s18, void* s19, void* s20, void* s21, void* s22, void* s23, void* s24, void* s25, void* s26, void* s27, void* s28, void* s29, void* s30, void* s31, void* s32, void* s33, void* s34, void* s35, void* s36, void* s37, void* s38, void* s39, void* s40, void* s41, void* s42, void* s43, void* s44, void* s45, void* s46, void* s47, void* s48, void* s49, void* s50, void* s51, void* s52, void* s53, void* s54, void* s55, void* s56, void* s57, void* s58, void* s59, void* s60, void* s61, void* s62, void* s63, void* s64, void* s65, void* s66, void* s67, void* s68, void* s69, void* s70, void* s71, void* s72, void* s73)
{
	static_cast<ControllerObserver*>(self)->connect({ s0, s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20, s21, s22, s23, s24, s25, s26, s27, s28, s29, s30, s31, s32, s33, s34, s35, s36, s37, s38, s39, s40, s41, s42, s43, s44, s45, s46, s47, s48, s49, s50, s51, s52, s53, s54, s55, s56, s57, s58, s59, s60, s61, s62, s63, s64, s65, s66, s67, s68, s69, s70, s71, s72, s73 });
}
EXPORT void talvoto_controller_Controller_DefaultedObserver_director_connect(void* self, void* s0, void* s1, void* s2, void* s3, void* s4, void* s5, void* s6, void* s7, void* s8, void* s9, void* s10, void* s11, void* s12, void* s13, void* s14, void* s15, void* s16, void* s17, void* s18, void* s19, void* s20, void* s21, void* s22, void* s23, void* s24, void* s25, void* s26, void* s27, void* s28, void* s29, void* s30, void* s31, void* s32, void* s33, void* s34, void* s35, void* s36, void* s37, void* s38, void* s39, void* s40, void* s41, void* s42, void* s43, void* s44, void* s45, void* s46, void* s47, void* s48, void* s49, void* s50, void* s51, void* s52, void* s53, void* s54, void* s55, void* s56, void* s57, void* s58, void* s59, void* s60, void* s61, void* s62, void* s63, void* s64, void* s65, void* s66, void* s67, void* s68, void* s69, void* s70, void* s71, void* s72, void* s73)
{
	static_cast<ControllerObserver*>(self)->connect({ s0, s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20, s21, s22, s23, s24, s25, s26, s27, s28, s29, s30, s31, s32, s33, s34, s35, s36, s37, s38, s39, s40, s41, s42, s43, s44, s45, s46, s47, s48, s49, s50, s51, s52, s53, s54, s55, s56, s57, s58, s59, s60, s61, s62, s63, s64, s65, s66, s67, s68, s69, s70, s71, s72, s73 });
}
EXPORT void ControllerSubject_registerObserver(void* self, void* observer)
{
	ctl(self)->registerObserver(static_cast<ControllerObserver*>(observer));
}
EXPORT void ControllerSubject_unregisterObserver(void* self, void* observer)
{
	ctl(self)->unregisterObserver(static_cast<ControllerObserver*>(observer));
}
EXPORT unsigned int ControllerSubject_isObserverRegistered(void* self, void* observer)
{
	return ctl(self)->isObserverRegistered(static_cast<ControllerObserver*>(observer));
}

// ---- controller ----
EXPORT void* talvoto_controller_Controller_create(int protocolInterfaceType, char const* interfaceName, uint16_t progID, void* entityModelID, char const* preferedLocale, void* entityModelTree, char const* executorName, void* virtualEntityInterface)
{
	return new Controller(protocolInterfaceType, interfaceName ? interfaceName : "", progID, UniqueIdentifier{ uid(entityModelID) }, executorName ? executorName : "", static_cast<InterfaceDirector*>(virtualEntityInterface));
}
EXPORT void delete_talvoto_controller_Controller(void* self)
{
	delete ctl(self);
}
EXPORT void* talvoto_controller_Controller_SWIGUpcast(void* p)
{
	return p;
}
EXPORT void* talvoto_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr(void* p)
{
	return p;
}
EXPORT void* talvoto_controller_Controller_getControllerEID(void* self)
{
	return new UniqueIdentifier(ctl(self)->controllerEID());
}
EXPORT void talvoto_controller_Controller_enableEntityAdvertising__SWIG_1(void* self, uint32_t availableDuration)
{
	log(Debug, "Entity advertising enabled (nothing is sent: no network)");
}
EXPORT void talvoto_controller_Controller_enableFastEnumeration(void* self)
{
}
EXPORT void talvoto_controller_Controller_enableEntityModelCache(void* self)
{
}
EXPORT void* talvoto_controller_Controller_getControlledEntityGuard(void* self, void* entityID)
{
	auto* g = new ControlledEntityGuard();
	g->controller = ctl(self);
	g->entity = ctl(self)->find(uid(entityID));
	return g;
}
EXPORT void* talvoto_controller_Controller_loadVirtualEntitiesFromJsonNetworkState(void* self, char const* filePath, void* flags, unsigned int continueOnError)
{
	auto const binary = static_cast<BitFlags*>(flags)->test(1u << 15);
	auto r = loadNetworkState(filePath ? filePath : "", binary);
	if (r.error == DeserializationError::NoError && !ctl(self)->addVirtualEntities(r.entities, r.message))
		r.error = DeserializationError::DuplicateEntityID;
	if (r.error != DeserializationError::NoError)
		log(Warn, "Loading " + std::string(filePath ? filePath : "") + " failed: " + r.message);
	return new Result{ static_cast<int>(r.error), r.message };
}
EXPORT void* talvoto_controller_Controller_loadVirtualEntityFromJson(void* self, char const* filePath, void* flags)
{
	auto const binary = static_cast<BitFlags*>(flags)->test(1u << 15);
	auto r = loadEntityFile(filePath ? filePath : "", binary);
	if (r.error == DeserializationError::NoError && !ctl(self)->addVirtualEntities(r.entities, r.message))
		r.error = DeserializationError::DuplicateEntityID;
	return new Result{ static_cast<int>(r.error), r.message };
}
EXPORT void talvoto_controller_Controller_unloadVirtualEntity(void* self, void* entityID)
{
	auto* e = ctl(self)->find(uid(entityID));
	if (!e)
	{
		raiseControllerException("Unknown entity " + toHex(uid(entityID)));
		return;
	}
	if (!e->isVirtual)
	{
		raiseControllerException("Entity " + toHex(uid(entityID)) + " is not virtual");
		return;
	}
	ctl(self)->removeVirtualEntity(uid(entityID));
}
EXPORT void* talvoto_controller_Controller_serializeAllControlledEntitiesAsJson(void* self, char const* filePath, void* flags, char const* dumpSource, unsigned int continueOnError)
{
	std::lock_guard lg(ctl(self)->mutex());
	std::vector<ControlledEntity const*> list;
	for (auto* e : ctl(self)->entities())
		list.push_back(e);
	std::string message;
	if (static_cast<BitFlags*>(flags)->test(1u << 15))
		log(Info, "Binary format is not supported by this stand-in: the network state is written as JSON");
	auto error = saveNetworkState(filePath ? filePath : "", list, dumpSource ? dumpSource : "", message);
	return new Result{ static_cast<int>(error), message };
}
EXPORT void talvoto_controller_Controller_setEntityLockedState(void* self, void* entityID, int lockState, void* lockingController)
{
	std::lock_guard lg(ctl(self)->mutex());
	auto* e = ctl(self)->find(uid(entityID));
	if (!e)
		return;
	if (e->lockState != lockState || e->lockingController.value != uid(lockingController))
	{
		e->lockState = lockState;
		e->lockingController = UniqueIdentifier{ uid(lockingController) };
		ctl(self)->notify(OnLockStateChanged, e, lockState, Owned<UniqueIdentifier>{ e->lockingController });
	}
}
EXPORT void talvoto_controller_Controller_setStreamOutputCounters(void* self, void* entityID, uint16_t streamIndex, void* counters)
{
	std::lock_guard lg(ctl(self)->mutex());
	auto* e = ctl(self)->find(uid(entityID));
	auto* cfg = e ? e->currentConfiguration() : nullptr;
	if (!cfg || !cfg->streamOutputs.count(streamIndex))
		return;
	auto& node = cfg->streamOutputs[streamIndex];
	node.dynamicModel.counters = *static_cast<StreamOutputCounters*>(counters);
	ctl(self)->notify(OnStreamOutputCountersChanged, e, streamIndex, static_cast<void*>(&*node.dynamicModel.counters));
}

// ---- (de)serialization results ----
EXPORT int DeserializationResult_get0(void* self)
{
	return static_cast<Result*>(self)->error;
}
EXPORT char* DeserializationResult_get1(void* self)
{
	return dupString(static_cast<Result*>(self)->message);
}
EXPORT void delete_DeserializationResult(void* self)
{
	delete static_cast<Result*>(self);
}
EXPORT int SerializationResult_get0(void* self)
{
	return static_cast<Result*>(self)->error;
}
EXPORT char* SerializationResult_get1(void* self)
{
	return dupString(static_cast<Result*>(self)->message);
}
EXPORT void delete_SerializationResult(void* self)
{
	delete static_cast<Result*>(self);
}

// ---- guard ----
EXPORT void delete_talvoto_controller_ControlledEntityGuard(void* self)
{
	delete static_cast<ControlledEntityGuard*>(self);
}
EXPORT unsigned int talvoto_controller_ControlledEntityGuard_isValid(void* self)
{
	return static_cast<ControlledEntityGuard*>(self)->entity != nullptr;
}
EXPORT void* talvoto_controller_ControlledEntityGuard_getEntity(void* self)
{
	auto* e = static_cast<ControlledEntityGuard*>(self)->entity;
	if (!e)
	{
		raiseCtl("Invalid entity guard");
		return nullptr;
	}
	return &e->entity;
}
EXPORT uint16_t talvoto_controller_ControlledEntityGuard_getCurrentConfigurationIndex(void* self)
{
	auto* e = static_cast<ControlledEntityGuard*>(self)->entity;
	if (!e)
	{
		raiseCtl("Invalid entity guard");
		return 0;
	}
	return e->currentConfigurationIndex();
}
// The guard's read-outs are those of its entity (defined below), nullptr when it holds none.
EXPORT void* talvoto_controller_ControlledEntity_getStreamInputNode(void* self, uint16_t configurationIndex, uint16_t index);
EXPORT void* talvoto_controller_ControlledEntity_getStreamOutputNode(void* self, uint16_t configurationIndex, uint16_t index);
EXPORT void* talvoto_controller_ControlledEntity_getSinkConnectionInformation(void* self, uint16_t streamIndex);
EXPORT void* talvoto_controller_ControlledEntity_getStreamOutputConnections(void* self, uint16_t streamIndex);
EXPORT void* talvoto_controller_ControlledEntityGuard_getStreamInputNode(void* self, uint16_t configurationIndex, uint16_t streamIndex)
{
	auto* e = static_cast<ControlledEntityGuard*>(self)->entity;
	return e ? talvoto_controller_ControlledEntity_getStreamInputNode(e, configurationIndex, streamIndex) : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntityGuard_getStreamOutputNode(void* self, uint16_t configurationIndex, uint16_t streamIndex)
{
	auto* e = static_cast<ControlledEntityGuard*>(self)->entity;
	return e ? talvoto_controller_ControlledEntity_getStreamOutputNode(e, configurationIndex, streamIndex) : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntityGuard_getSinkConnectionInformation(void* self, uint16_t streamIndex)
{
	auto* e = static_cast<ControlledEntityGuard*>(self)->entity;
	return e ? talvoto_controller_ControlledEntity_getSinkConnectionInformation(e, streamIndex) : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntityGuard_getStreamOutputConnections(void* self, uint16_t streamIndex)
{
	auto* e = static_cast<ControlledEntityGuard*>(self)->entity;
	return e ? talvoto_controller_ControlledEntity_getStreamOutputConnections(e, streamIndex) : nullptr;
}

// ---- controlled entity ----
EXPORT unsigned int talvoto_controller_ControlledEntity_isVirtual(void* self)
{
	return ent(self)->isVirtual;
}
EXPORT void* talvoto_controller_ControlledEntity_getEntity(void* self)
{
	return &ent(self)->entity;
}
EXPORT void* talvoto_controller_ControlledEntity_getEntityNode(void* self)
{
	return &ent(self)->entityNode;
}
EXPORT uint16_t talvoto_controller_ControlledEntity_getCurrentConfigurationIndex(void* self)
{
	if (ent(self)->entityNode.configurations.empty())
		raiseCtl("Entity has no configuration");
	return ent(self)->currentConfigurationIndex();
}
EXPORT void* talvoto_controller_ControlledEntity_getCurrentConfigurationNode(void* self)
{
	return cfgOf(self, ent(self)->currentConfigurationIndex());
}
EXPORT void* talvoto_controller_ControlledEntity_getConfigurationNode(void* self, uint16_t configurationIndex)
{
	return cfgOf(self, configurationIndex);
}
EXPORT void* talvoto_controller_ControlledEntity_getAudioUnitNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	return cfg ? nodeOf(cfg->audioUnits, index, "audio unit") : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamInputNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	return cfg ? nodeOf(cfg->streamInputs, index, "stream input") : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamOutputNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	return cfg ? nodeOf(cfg->streamOutputs, index, "stream output") : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getAvbInterfaceNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	return cfg ? nodeOf(cfg->avbInterfaces, index, "AVB interface") : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getClockSourceNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	return cfg ? nodeOf(cfg->clockSources, index, "clock source") : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getClockDomainNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	return cfg ? nodeOf(cfg->clockDomains, index, "clock domain") : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getAudioClusterNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	auto* cfg = cfgOf(self, configurationIndex);
	if (!cfg)
		return nullptr;
	auto it = cfg->audioClusters.find(index);
	if (it == cfg->audioClusters.end())
	{
		raiseCtl("Invalid audio cluster index " + std::to_string(index));
		return nullptr;
	}
	return it->second;
}
static void* streamPortNode(void* self, uint16_t configurationIndex, uint16_t index, bool input)
{
	auto* cfg = cfgOf(self, configurationIndex);
	if (!cfg)
		return nullptr;
	if (auto* port = cfg->streamPort(index, input))
		return port;
	raiseCtl(std::string("Invalid stream port ") + (input ? "input" : "output") + " index " + std::to_string(index));
	return nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamPortInputNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	return streamPortNode(self, configurationIndex, index, true);
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamPortOutputNode(void* self, uint16_t configurationIndex, uint16_t index)
{
	return streamPortNode(self, configurationIndex, index, false);
}
EXPORT void* talvoto_controller_ControlledEntity_getLocalizedString__SWIG_0(void* self, void* ref)
{
	return localized(ent(self)->currentConfiguration(), ref);
}
EXPORT void* talvoto_controller_ControlledEntity_getLocalizedString__SWIG_1(void* self, uint16_t configurationIndex, void* ref)
{
	return localized(ent(self)->configuration(configurationIndex), ref);
}
EXPORT void* talvoto_controller_ControlledEntity_getCalvetroInfo(void* self)
{
	auto const& info = ent(self)->calvetroInfo;
	return info ? new CalvetroInfo(*info) : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getCalvetroDynamicState(void* self)
{
	return ent(self)->calvetroInfo ? new CalvetroDynamicState(ent(self)->calvetroDynamicState) : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getCompatibilityFlags(void* self)
{
	return new BitFlags(ent(self)->compatibilityFlags);
}
EXPORT void* talvoto_controller_ControlledEntity_getCalvetroCompatibilityVersion(void* self)
{
	return new CalvetroVersion(ent(self)->calvetroCompatibilityVersion);
}
EXPORT void* talvoto_controller_ControlledEntity_getCompatibilityChangedEvents(void* self)
{
	return &ent(self)->compatibilityChangedEvents;
}
EXPORT void* talvoto_controller_ControlledEntity_getDiagnostics(void* self)
{
	return &ent(self)->diagnostics;
}
EXPORT int talvoto_controller_ControlledEntity_getLockState(void* self)
{
	return ent(self)->lockState;
}
EXPORT void* talvoto_controller_ControlledEntity_getLockingControllerID(void* self)
{
	return new UniqueIdentifier(ent(self)->lockingController);
}
EXPORT unsigned int talvoto_controller_ControlledEntity_isLocked(void* self)
{
	return ent(self)->lockState == 4;
}
EXPORT unsigned int talvoto_controller_ControlledEntity_isIdentifying(void* self)
{
	return ent(self)->identifying;
}
EXPORT unsigned int talvoto_controller_ControlledEntity_isSubscribedToUnsolicitedNotifications(void* self)
{
	return ent(self)->subscribedToUnsolicitedNotifications;
}
EXPORT unsigned int talvoto_controller_ControlledEntity_gotFatalEnumerationError(void* self)
{
	return ent(self)->fatalEnumerationError;
}
EXPORT unsigned int talvoto_controller_ControlledEntity_isCalvetroRedundant(void* self)
{
	auto const& info = ent(self)->calvetroInfo;
	return info && info->featuresFlags.test(1u << 0);
}
EXPORT uint64_t talvoto_controller_ControlledEntity_getAecpRetryCounter(void* self)
{
	auto const& c = ent(self)->entityNode.dynamicModel.counters;
	auto it = c.find(1 << 28);
	return it == c.end() ? 0 : it->second;
}
EXPORT uint64_t talvoto_controller_ControlledEntity_getAecpTimeoutCounter(void* self)
{
	auto const& c = ent(self)->entityNode.dynamicModel.counters;
	auto it = c.find(1 << 29);
	return it == c.end() ? 0 : it->second;
}
EXPORT void* talvoto_controller_ControlledEntity_getSinkConnectionInformation(void* self, uint16_t streamIndex)
{
	auto* cfg = ent(self)->currentConfiguration();
	auto* node = cfg ? static_cast<StreamInputNode*>(nodeOf(cfg->streamInputs, streamIndex, "stream input")) : nullptr;
	return node ? &node->dynamicModel.connectionInfo : nullptr;
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamOutputConnections(void* self, uint16_t streamIndex)
{
	auto* cfg = ent(self)->currentConfiguration();
	auto* node = cfg ? static_cast<StreamOutputNode*>(nodeOf(cfg->streamOutputs, streamIndex, "stream output")) : nullptr;
	return node ? &node->dynamicModel.connections : nullptr;
}
static void* nonRedundantMappings(void* self, uint16_t streamPortIndex, bool input)
{
	auto* port = static_cast<StreamPortNode*>(streamPortNode(self, ent(self)->currentConfigurationIndex(), streamPortIndex, input));
	if (!port)
		return nullptr;
	auto* cfg = ent(self)->currentConfiguration();
	auto v = new AudioMappingVector();
	for (auto const& m : port->dynamicModel.dynamicAudioMap)
	{
		// Only mappings of the primary stream of a redundant pair are kept.
		bool secondary = false;
		if (input && cfg->streamInputs.count(m.streamIndex))
			for (auto r : cfg->streamInputs[m.streamIndex].staticModel.redundantStreams)
				secondary |= r < m.streamIndex;
		if (!input && cfg->streamOutputs.count(m.streamIndex))
			for (auto r : cfg->streamOutputs[m.streamIndex].staticModel.redundantStreams)
				secondary |= r < m.streamIndex;
		if (!secondary)
			v->push_back(m);
	}
	return v;
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamPortInputNonRedundantAudioMappings(void* self, uint16_t streamPortIndex)
{
	return nonRedundantMappings(self, streamPortIndex, true);
}
EXPORT void* talvoto_controller_ControlledEntity_getStreamPortOutputNonRedundantAudioMappings(void* self, uint16_t streamPortIndex)
{
	return nonRedundantMappings(self, streamPortIndex, false);
}
