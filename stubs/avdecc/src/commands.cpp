// Stand-in for the native library "avdecc": commands of the controller. A command on a virtual entity goes
// to the C# virtual entity interface (Interface director) as the library does; when it answers Success the
// stand-in updates its store and notifies the observers, then calls the command's result handler.
#include "commands.hpp"
#include "store.hpp"
#include <algorithm>

using namespace stub;

namespace
{
Controller* ctl(void* p)
{
	return static_cast<Controller*>(p);
}
uint64_t uid(void* p)
{
	return p ? static_cast<UniqueIdentifier*>(p)->value : 0;
}
HandlerDirector* hd(void* handlerNative)
{
	return handlerNative ? static_cast<HandlerNative*>(handlerNative)->director : nullptr;
}

// Interface slots (order of entity.controller.Interface).
enum InterfaceSlot : size_t
{
	IfLockEntity = 3,
	IfUnlockEntity = 4,
	IfSetConfiguration = 31,
	IfSetStreamInputFormat = 33,
	IfSetStreamOutputFormat = 35,
	IfAddStreamPortInputAudioMappings = 39,
	IfAddStreamPortOutputAudioMappings = 40,
	IfRemoveStreamPortInputAudioMappings = 41,
	IfRemoveStreamPortOutputAudioMappings = 42,
	IfSetEntityName = 52,
	IfSetStreamInputName = 60,
	IfSetStreamOutputName = 62,
	IfSetAudioClusterName = 72,
	IfSetAudioUnitSamplingRate = 86,
	IfSetClockSource = 92,
	IfReboot = 107,
	IfConnectStream = 117,
	IfDisconnectStream = 118,
	IfSetSystemUniqueID = 124,
};

// Sends the command to the C# virtual entity interface, or answers Success when it does not take it.
template<typename... A>
void viaInterface(Controller* c, size_t slot, std::function<void(int)> done, A... args)
{
	auto* itf = c->virtualInterface();
	auto fn = itf ? itf->slot<void (*)(decltype(passArg(args))..., void*)>(slot) : nullptr;
	if (!fn)
	{
		done(StatusSuccess);
		return;
	}
	fn(passArg(args)..., new InterfaceHandler{ std::move(done) });
}

// Runs the command on a known entity, else answers UnknownEntity through the result handler.
template<typename Unknown, typename Known>
void withEntity(Controller* c, uint64_t id, Unknown unknown, Known known)
{
	std::lock_guard lg(c->mutex());
	if (auto* e = c->find(id))
		known(e);
	else
		unknown();
}

void interfaceDone(void* self, int status)
{
	auto* h = static_cast<InterfaceHandler*>(self);
	if (h->done)
	{
		auto done = std::move(h->done);
		h->done = nullptr;
		done(status);
	}
}
} // namespace

// ---- result handler directors and their native wrappers ----
#define HANDLER(Name) \
	EXPORT void* new_##Name() \
	{ \
		return new HandlerDirector(); \
	} \
	EXPORT void delete_##Name(void* self) \
	{ \
		delete static_cast<HandlerDirector*>(self); \
	} \
	EXPORT void Name##_director_connect(void* self, void* alloc, void* release, void* invoke) \
	{ \
		static_cast<HandlerDirector*>(self)->connect({ alloc, release, invoke }); \
	} \
	EXPORT void* new_##Name##Native__SWIG_1(void* handler) \
	{ \
		auto* d = static_cast<HandlerDirector*>(handler); \
		if (auto alloc = d->slot<void (*)()>(0)) \
			alloc(); \
		return new HandlerNative{ d }; \
	} \
	EXPORT void delete_##Name##Native(void* self) \
	{ \
		delete static_cast<HandlerNative*>(self); \
	}
HANDLER(Handler_Entity_GalrilorCommandStatus)
HANDLER(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)
HANDLER(Handler_Entity_MvuCommandStatus)
HANDLER(Handler_Entity_DescriptorIndex_ControlStatus)

// ---- the virtual entity interface director and the native handlers it answers ----
EXPORT void* new_talvoto_entity_controller_Interface()
{
	return new InterfaceDirector();
}
EXPORT void delete_talvoto_entity_controller_Interface(void* self)
{
	delete static_cast<InterfaceDirector*>(self);
}
EXPORT void talvoto_entity_controller_Interface_director_connect(void* self, void* s0, void* s1, void* s2, void* s3, void* s4, void* s5, void* s6, void* s7, void* s8, void* s9, void* s10, void* s11, void* s12, void* s13, void* s14, void* s15, void* s16, void* s17, void* s18, void* s19, void* s20, void* s21, void* s22, void* s23, void* s24, void* s25, void* s26, void* s27, void* s28, void* s29, void* s30, void* s31, void* s32, void* s33, void* s34, void* s35, void* s36, void* s37, void* s38, void* s39, void* s40, void* s41, void* s42, void* s43, void* s44, void* s45, void* s46, void* s47, void* s48, void* s49, void* s50, void* s51, void* s52, void* s53, void* s54, void* s55, void* s56, void* s57, void* s58, void* s59, void* s60, void* s61, void* s62, void* s63, void* s64, void* s65, void* s66, void* s67, void* s68, void* s69, void* s70, void* s71, void* s72, void* s73, void* s74, void* s75, void* s76, void* s77, void* s78, void* s79, void* s80, void* s81, void* s82, void* s83, void* s84, void* s85, void* s86, void* s87, void* s88, void* s89, void* s90, void* s91, void* s92, void* s93, void* s94, void* s95, void* s96, void* s97, void* s98, void* s99, void* s100, void* s101, void* s102, void* s103, void* s104, void* s105, void* s106, void* s107, void* s108, void* s109, void* s110, void* s111, void* s112, void* s113, void* s114, void* s115, void* s116, void* s117, void* s118, void* s119, void* s120, void* s121, void* s122, void* s123, void* s124)
{
	static_cast<InterfaceDirector*>(self)->connect({ s0, s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20, s21, s22, s23, s24, s25, s26, s27, s28, s29, s30, s31, s32, s33, s34, s35, s36, s37, s38, s39, s40, s41, s42, s43, s44, s45, s46, s47, s48, s49, s50, s51, s52, s53, s54, s55, s56, s57, s58, s59, s60, s61, s62, s63, s64, s65, s66, s67, s68, s69, s70, s71, s72, s73, s74, s75, s76, s77, s78, s79, s80, s81, s82, s83, s84, s85, s86, s87, s88, s89, s90, s91, s92, s93, s94, s95, s96, s97, s98, s99, s100, s101, s102, s103, s104, s105, s106, s107, s108, s109, s110, s111, s112, s113, s114, s115, s116, s117, s118, s119, s120, s121, s122, s123, s124 });
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative_Invoke(void* self, void* itf, void* entityID, int status, void* owner, int descriptorType, uint16_t descriptorIndex)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative_Invoke(void* self, void* itf, void* entityID, int status, uint16_t index)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative_Invoke(void* self, void* itf, void* entityID, int status, void* name)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative_Invoke(void* self, void* itf, void* entityID, int status, uint16_t configurationIndex, uint16_t index, void* name)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative_Invoke(void* self, void* itf, void* entityID, int status, uint16_t index, void* rate)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative_Invoke(void* self, void* itf, void* entityID, int status, uint16_t clockDomainIndex, uint16_t clockSourceIndex)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative_Invoke(void* self, void* itf, void* entityID, int status, uint16_t streamIndex, void* format)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative_Invoke(void* self, void* itf, void* entityID, int status, uint16_t streamPortIndex, void* mappings)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_GalrilorCommandStatusNative_Invoke(void* self, void* itf, void* entityID, int status)
{
	interfaceDone(self, status);
}
EXPORT void Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative_Invoke(void* self, void* itf, void* entityID, int status, void* systemID, void* systemName)
{
	interfaceDone(self, status);
}
EXPORT void Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative_Invoke(void* self, void* itf, void* talker, void* listener, uint16_t connectionCount, void* flags, int status)
{
	interfaceDone(self, status);
}

// ---- commands on a known entity ----
namespace stub
{
void commandSetEntityName(Controller* c, uint64_t id, AvdeccFixedString const& name, Done done)
{
	AvdeccFixedString arg = name;
	viaInterface(c, IfSetEntityName, [c, id, name, done](int status) {
		auto* e = c->find(id);
		if (status == StatusSuccess && e)
		{
			e->entityNode.dynamicModel.entityName = name;
			c->notify(OnEntityNameChanged, e, static_cast<void*>(&e->entityNode.dynamicModel.entityName));
		}
		done(status);
	}, static_cast<void*>(new UniqueIdentifier(id)), static_cast<void*>(&arg));
}

void commandSetStreamName(Controller* c, uint64_t id, bool input, uint16_t configurationIndex, uint16_t streamIndex, AvdeccFixedString const& name, Done done)
{
	auto* cfg = c->find(id)->configuration(configurationIndex);
	if (!cfg || (input ? cfg->streamInputs.count(streamIndex) : cfg->streamOutputs.count(streamIndex)) == 0)
	{
		done(StatusNotSupported);
		return;
	}
	AvdeccFixedString arg = name;
	viaInterface(c, input ? IfSetStreamInputName : IfSetStreamOutputName, [c, id, input, configurationIndex, streamIndex, name, done](int status) {
		auto* e = c->find(id);
		auto* cfg = e ? e->configuration(configurationIndex) : nullptr;
		if (status == StatusSuccess && cfg)
		{
			auto& n = input ? cfg->streamInputs[streamIndex].dynamicModel.objectName : cfg->streamOutputs[streamIndex].dynamicModel.objectName;
			n = name;
			c->notify(input ? OnStreamInputNameChanged : OnStreamOutputNameChanged, e, configurationIndex, streamIndex, static_cast<void*>(&n));
		}
		done(status);
	}, static_cast<void*>(new UniqueIdentifier(id)), configurationIndex, streamIndex, static_cast<void*>(&arg));
}

void commandSetAudioClusterName(Controller* c, uint64_t id, uint16_t configurationIndex, uint16_t clusterIndex, AvdeccFixedString const& name, Done done)
{
	auto* cfg = c->find(id)->configuration(configurationIndex);
	if (!cfg || !cfg->audioClusters.count(clusterIndex))
	{
		done(StatusNotSupported);
		return;
	}
	AvdeccFixedString arg = name;
	viaInterface(c, IfSetAudioClusterName, [c, id, configurationIndex, clusterIndex, name, done](int status) {
		auto* e = c->find(id);
		auto* cfg = e ? e->configuration(configurationIndex) : nullptr;
		if (status == StatusSuccess && cfg)
		{
			auto& n = cfg->audioClusters[clusterIndex]->dynamicModel.objectName;
			n = name;
			c->notify(OnAudioClusterNameChanged, e, configurationIndex, clusterIndex, static_cast<void*>(&n));
		}
		done(status);
	}, static_cast<void*>(new UniqueIdentifier(id)), configurationIndex, clusterIndex, static_cast<void*>(&arg));
}

void commandSetStreamFormat(Controller* c, uint64_t id, bool input, uint16_t streamIndex, StreamFormat format, Done done)
{
	auto* cfg = c->find(id)->currentConfiguration();
	StreamNode* node = nullptr;
	if (cfg && input && cfg->streamInputs.count(streamIndex))
		node = &cfg->streamInputs[streamIndex];
	if (cfg && !input && cfg->streamOutputs.count(streamIndex))
		node = &cfg->streamOutputs[streamIndex];
	if (!node || !node->staticModel.formats.count(format))
	{
		done(StatusNotSupported);
		return;
	}
	viaInterface(c, input ? IfSetStreamInputFormat : IfSetStreamOutputFormat, [c, id, input, streamIndex, format, done](int status) {
		auto* e = c->find(id);
		auto* cfg = e ? e->currentConfiguration() : nullptr;
		if (status == StatusSuccess && cfg)
		{
			auto& current = input ? cfg->streamInputs[streamIndex].dynamicModel.streamFormat : cfg->streamOutputs[streamIndex].dynamicModel.streamFormat;
			if (!(current == format))
			{
				current = format;
				c->notify(input ? OnStreamInputFormatChanged : OnStreamOutputFormatChanged, e, streamIndex, Owned<StreamFormat>{ format });
			}
		}
		done(status);
	}, static_cast<void*>(new UniqueIdentifier(id)), streamIndex, Owned<StreamFormat>{ format });
}

void commandSetClockSource(Controller* c, uint64_t id, uint16_t clockDomainIndex, uint16_t clockSourceIndex, Done done)
{
	auto* cfg = c->find(id)->currentConfiguration();
	auto ok = cfg && cfg->clockDomains.count(clockDomainIndex);
	if (ok)
	{
		auto const& sources = cfg->clockDomains[clockDomainIndex].staticModel.clockSources;
		ok = std::find(sources.begin(), sources.end(), clockSourceIndex) != sources.end();
	}
	if (!ok)
	{
		done(StatusNotSupported);
		return;
	}
	viaInterface(c, IfSetClockSource, [c, id, clockDomainIndex, clockSourceIndex, done](int status) {
		auto* e = c->find(id);
		auto* cfg = e ? e->currentConfiguration() : nullptr;
		if (status == StatusSuccess && cfg)
		{
			auto& domain = cfg->clockDomains[clockDomainIndex];
			domain.dynamicModel.clockSourceIndex = clockSourceIndex;
			domain.mediaClockChain.clear();
			e->finalize();
			c->notify(OnClockSourceChanged, e, clockDomainIndex, clockSourceIndex);
			c->notify(OnMediaClockChainChanged, e, clockDomainIndex, static_cast<void*>(&domain.mediaClockChain));
		}
		done(status);
	}, static_cast<void*>(new UniqueIdentifier(id)), clockDomainIndex, clockSourceIndex);
}

void commandSetSystemUniqueID(Controller* c, uint64_t id, UniqueIdentifier systemID, AvdeccFixedString const& name, Done done)
{
	AvdeccFixedString arg = name;
	viaInterface(c, IfSetSystemUniqueID, [c, id, systemID, name, done](int status) {
		auto* e = c->find(id);
		if (status == StatusSuccess && e)
		{
			e->calvetroDynamicState.systemUniqueID = systemID;
			e->calvetroDynamicState.systemName = name;
			c->notify(OnSystemUniqueIDChanged, e, Owned<UniqueIdentifier>{ systemID }, static_cast<void*>(&*e->calvetroDynamicState.systemName));
		}
		done(status);
	}, static_cast<void*>(new UniqueIdentifier(id)), static_cast<void*>(new UniqueIdentifier(systemID)), static_cast<void*>(&arg));
}

static void setConnection(Controller* c, StreamIdentification talker, StreamIdentification listener, bool connect, Done done)
{
	auto* l = c->find(listener.entityID.value);
	auto* lcfg = l ? l->currentConfiguration() : nullptr;
	if (!lcfg || !lcfg->streamInputs.count(listener.streamIndex))
	{
		done(StatusNotSupported);
		return;
	}
	viaInterface(c, connect ? IfConnectStream : IfDisconnectStream, [c, talker, listener, connect, done](int status) {
		auto* e = c->find(listener.entityID.value);
		auto* cfg = e ? e->currentConfiguration() : nullptr;
		if (status == StatusSuccess && cfg)
		{
			auto& info = cfg->streamInputs[listener.streamIndex].dynamicModel.connectionInfo;
			StreamInputConnectionInfo next;
			if (connect)
				next = StreamInputConnectionInfo{ talker, 2 };
			else if (!(info.state != 0 && !(info.talkerStream == talker)))
				next = StreamInputConnectionInfo{};
			else
				next = info;
			if (!(next == info))
			{
				info = next;
				c->notify(OnStreamInputConnectionChanged, e, listener.streamIndex, static_cast<void*>(&info), 0u);
				c->refreshTalkerConnections(true);
			}
		}
		done(status);
	}, static_cast<void*>(&talker), static_cast<void*>(&listener));
}
void commandConnectStream(Controller* c, StreamIdentification talker, StreamIdentification listener, Done done)
{
	setConnection(c, talker, listener, true, std::move(done));
}
void commandDisconnectStream(Controller* c, StreamIdentification talker, StreamIdentification listener, Done done)
{
	setConnection(c, talker, listener, false, std::move(done));
}

void commandSetMappings(Controller* c, uint64_t id, bool input, uint16_t streamPortIndex, AudioMappingVector const& mappings, Done done)
{
	auto* cfg = c->find(id)->currentConfiguration();
	auto* port = cfg ? cfg->streamPort(streamPortIndex, input) : nullptr;
	if (!port || !port->staticModel.hasDynamicAudioMap)
	{
		done(StatusNotSupported);
		return;
	}
	// The current map is replaced: the mappings that go are removed, then the new ones added.
	auto removed = std::make_shared<AudioMappingVector>();
	auto added = std::make_shared<AudioMappingVector>();
	for (auto const& m : port->dynamicModel.dynamicAudioMap)
		if (std::find(mappings.begin(), mappings.end(), m) == mappings.end())
			removed->push_back(m);
	for (auto const& m : mappings)
		if (std::find(port->dynamicModel.dynamicAudioMap.begin(), port->dynamicModel.dynamicAudioMap.end(), m) == port->dynamicModel.dynamicAudioMap.end())
			added->push_back(m);
	auto apply = [c, id, input, streamPortIndex, port, mappings, done](int status) {
		if (status == StatusSuccess && c->find(id))
		{
			port->dynamicModel.dynamicAudioMap = mappings;
			c->notify(input ? OnStreamPortInputAudioMappingsChanged : OnStreamPortOutputAudioMappingsChanged, c->find(id), streamPortIndex);
		}
		done(status);
	};
	auto add = [c, id, input, streamPortIndex, added, apply](int status) {
		if (status != StatusSuccess || added->empty())
		{
			apply(status);
			return;
		}
		viaInterface(c, input ? IfAddStreamPortInputAudioMappings : IfAddStreamPortOutputAudioMappings, apply, static_cast<void*>(new UniqueIdentifier(id)), streamPortIndex, static_cast<void*>(added.get()));
	};
	if (removed->empty())
		add(StatusSuccess);
	else
		viaInterface(c, input ? IfRemoveStreamPortInputAudioMappings : IfRemoveStreamPortOutputAudioMappings, add, static_cast<void*>(new UniqueIdentifier(id)), streamPortIndex, static_cast<void*>(removed.get()));
}
} // namespace stub

// ---- commands of the controller ----
#define UNKNOWN_ENTITY(...) [&] { invokeHandler(h, static_cast<void*>(nullptr), __VA_ARGS__); }
#define RESULT_TO_HANDLER [c, id, h](int status) { invokeHandler(h, static_cast<void*>(c->find(id)), status); }

EXPORT void talvoto_controller_Controller_setEntityName(void* self, void* entityID, void* name, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetEntityName(c, id, *static_cast<AvdeccFixedString*>(name), RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_setStreamInputName(void* self, void* entityID, uint16_t configurationIndex, uint16_t streamIndex, void* name, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetStreamName(c, id, true, configurationIndex, streamIndex, *static_cast<AvdeccFixedString*>(name), RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_setStreamOutputName(void* self, void* entityID, uint16_t configurationIndex, uint16_t streamIndex, void* name, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetStreamName(c, id, false, configurationIndex, streamIndex, *static_cast<AvdeccFixedString*>(name), RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_setAudioClusterName(void* self, void* entityID, uint16_t configurationIndex, uint16_t clusterIndex, void* name, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetAudioClusterName(c, id, configurationIndex, clusterIndex, *static_cast<AvdeccFixedString*>(name), RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_setStreamOutputFormat(void* self, void* entityID, uint16_t streamIndex, void* streamFormat, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetStreamFormat(c, id, false, streamIndex, *static_cast<StreamFormat*>(streamFormat), RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_setClockSource(void* self, void* entityID, uint16_t clockDomainIndex, uint16_t clockSourceIndex, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetClockSource(c, id, clockDomainIndex, clockSourceIndex, RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_setSystemUniqueID(void* self, void* entityID, void* systemUniqueID, void* systemName, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { commandSetSystemUniqueID(c, id, UniqueIdentifier{ uid(systemUniqueID) }, *static_cast<AvdeccFixedString*>(systemName), RESULT_TO_HANDLER); });
}
EXPORT void talvoto_controller_Controller_disconnectStream(void* self, void* talkerStream, void* listenerStream, void* handler)
{
	auto* c = ctl(self);
	auto* h = hd(handler);
	auto talker = *static_cast<StreamIdentification*>(talkerStream);
	auto listener = *static_cast<StreamIdentification*>(listenerStream);
	withEntity(c, listener.entityID.value, UNKNOWN_ENTITY(listener.streamIndex, int(StatusUnknownEntity)), [&](ControlledEntity*) {
		commandDisconnectStream(c, talker, listener, [c, h, listener](int status) { invokeHandler(h, static_cast<void*>(c->find(listener.entityID.value)), listener.streamIndex, status); });
	});
}

EXPORT void talvoto_controller_Controller_setConfiguration(void* self, void* entityID, uint16_t configurationIndex, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity* e) {
		if (!e->configuration(configurationIndex))
		{
			invokeHandler(h, static_cast<void*>(e), int(StatusNotSupported));
			return;
		}
		viaInterface(c, IfSetConfiguration, [c, id, h, configurationIndex](int status) {
			auto* e = c->find(id);
			if (status == StatusSuccess && e && e->currentConfigurationIndex() != configurationIndex)
			{
				// The entity goes offline and is enumerated again with its new configuration.
				c->notify(OnEntityOffline, e);
				e->entityNode.dynamicModel.currentConfiguration = configurationIndex;
				e->finalize();
				c->refreshTalkerConnections(true);
				c->notifyOnlineWhenEnumerated(id);
			}
			invokeHandler(h, static_cast<void*>(e), status);
		}, static_cast<void*>(new UniqueIdentifier(id)), configurationIndex);
	});
}

static void lockCommand(void* self, void* entityID, void* handler, bool lock)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity), static_cast<void*>(new UniqueIdentifier(0))), [&](ControlledEntity*) {
		viaInterface(c, lock ? IfLockEntity : IfUnlockEntity, [c, id, h, lock](int status) {
			auto* e = c->find(id);
			if (status == StatusSuccess && e)
			{
				e->lockState = lock ? 4 : 2;
				e->lockingController = UniqueIdentifier{ lock ? c->controllerEID().value : 0 };
				c->notify(OnLockStateChanged, e, e->lockState, Owned<UniqueIdentifier>{ e->lockingController });
			}
			invokeHandler(h, static_cast<void*>(e), status, static_cast<void*>(new UniqueIdentifier(e ? e->lockingController.value : 0)));
		}, static_cast<void*>(new UniqueIdentifier(id)), 0x0000, uint16_t(0));
	});
}
EXPORT void talvoto_controller_Controller_lockEntity(void* self, void* entityID, void* handler)
{
	lockCommand(self, entityID, handler, true);
}
EXPORT void talvoto_controller_Controller_unlockEntity(void* self, void* entityID, void* handler)
{
	lockCommand(self, entityID, handler, false);
}

EXPORT void talvoto_controller_Controller_identifyEntity(void* self, void* entityID, void* duration, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	// A virtual entity has no identify control to drive: the command is acknowledged.
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity* e) { invokeHandler(h, static_cast<void*>(e), int(StatusSuccess)); });
}

EXPORT void talvoto_controller_Controller_setAudioUnitSamplingRate(void* self, void* entityID, uint16_t audioUnitIndex, void* samplingRate, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	auto rate = *static_cast<SamplingRate*>(samplingRate);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity* e) {
		auto* cfg = e->currentConfiguration();
		if (!cfg || !cfg->audioUnits.count(audioUnitIndex) || !cfg->audioUnits[audioUnitIndex].staticModel.samplingRates.count(rate))
		{
			invokeHandler(h, static_cast<void*>(e), int(StatusNotSupported));
			return;
		}
		viaInterface(c, IfSetAudioUnitSamplingRate, [c, id, h, audioUnitIndex, rate](int status) {
			auto* e = c->find(id);
			auto* cfg = e ? e->currentConfiguration() : nullptr;
			if (status == StatusSuccess && cfg)
			{
				cfg->audioUnits[audioUnitIndex].dynamicModel.currentSamplingRate = rate;
				c->notify(OnAudioUnitSamplingRateChanged, e, audioUnitIndex, Owned<SamplingRate>{ rate });
			}
			invokeHandler(h, static_cast<void*>(e), status);
		}, static_cast<void*>(new UniqueIdentifier(id)), audioUnitIndex, static_cast<void*>(new SamplingRate(rate)));
	});
}

EXPORT void talvoto_controller_Controller_reboot(void* self, void* entityID, void* handler)
{
	auto* c = ctl(self);
	auto id = uid(entityID);
	auto* h = hd(handler);
	withEntity(c, id, UNKNOWN_ENTITY(int(StatusUnknownEntity)), [&](ControlledEntity*) { viaInterface(c, IfReboot, RESULT_TO_HANDLER, static_cast<void*>(new UniqueIdentifier(id))); });
}

EXPORT char* talvoto_entity_LocalEntity_statusToString__SWIG_0(int status)
{
	return dupString(status == 0 ? "Success" : status == 1 ? "Not Implemented" : status == StatusUnknownEntity ? "Unknown Entity" : "Internal Error");
}
EXPORT char* talvoto_entity_LocalEntity_statusToString__SWIG_1(int status)
{
	return dupString(status == 0 ? "Success" : status == 1 ? "Not Implemented" : status == 3 ? "Locked" : status == StatusUnknownEntity ? "Unknown Entity" : "Error " + std::to_string(status));
}
EXPORT char* talvoto_entity_LocalEntity_statusToString__SWIG_2(int status)
{
	switch (status)
	{
		case 0:
			return dupString("Success");
		case 1:
			return dupString("Not Implemented");
		case 3:
			return dupString("Locked By Other");
		case 11:
			return dupString("Not Supported");
		case 12:
			return dupString("Stream Is Running");
		case StatusUnknownEntity:
			return dupString("Unknown Entity");
		case StatusInternalError:
			return dupString("Internal Error");
		default:
			return dupString("Error " + std::to_string(status));
	}
}
