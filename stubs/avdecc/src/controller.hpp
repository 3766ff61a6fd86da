// Stand-in for the native library "avdecc": the controller (module avdeccController), its observers and
// its entity store. No network traffic: entities come from files (virtual entities).
#pragma once
#include "common.hpp"
#include "model.hpp"
#include <functional>
#include <map>
#include <memory>
#include <mutex>
#include <set>
#include <string>
#include <vector>

namespace stub
{
// A C# director object: the function pointers handed over by *_director_connect (cdecl), by slot.
struct Director
{
	std::vector<void*> slots;
	void connect(std::initializer_list<void*> s) { slots.assign(s); }
	template<typename Fn>
	Fn slot(size_t index) const
	{
		return index < slots.size() ? reinterpret_cast<Fn>(slots[index]) : nullptr;
	}
};

// Controller.Observer / Controller.DefaultedObserver (74 slots).
struct ControllerObserver : Director
{
};

// Observer slots, in the order of Controller.Observer.
enum ObserverSlot : size_t
{
	OnEntityOnline = 2,
	OnEntityOffline = 3,
	OnIdentificationStarted = 11,
	OnIdentificationStopped = 12,
	OnStreamInputConnectionChanged = 13,
	OnStreamOutputConnectionsChanged = 14,
	OnLockStateChanged = 17,
	OnStreamInputFormatChanged = 18,
	OnStreamOutputFormatChanged = 19,
	OnStreamInputDynamicInfoChanged = 20,
	OnStreamOutputDynamicInfoChanged = 21,
	OnEntityNameChanged = 22,
	OnConfigurationNameChanged = 24,
	OnStreamInputNameChanged = 26,
	OnStreamOutputNameChanged = 27,
	OnAudioClusterNameChanged = 33,
	OnAudioUnitSamplingRateChanged = 40,
	OnClockSourceChanged = 41,
	OnStreamInputStarted = 43,
	OnStreamOutputStarted = 44,
	OnStreamInputStopped = 45,
	OnStreamOutputStopped = 46,
	OnEntityCountersChanged = 50,
	OnStreamInputCountersChanged = 53,
	OnStreamOutputCountersChanged = 54,
	OnMemoryObjectLengthChanged = 56,
	OnStreamPortInputAudioMappingsChanged = 57,
	OnStreamPortOutputAudioMappingsChanged = 58,
	OnOperationProgress = 59,
	OnOperationCompleted = 60,
	OnMediaClockChainChanged = 61,
	OnMaxTransitTimeChanged = 62,
	OnSystemUniqueIDChanged = 63,
};

struct InterfaceDirector;

// A value handed to each observer as a new object that the C# side owns (and deletes).
template<typename T>
struct Owned
{
	T value;
};
template<typename A>
A passArg(A const& a)
{
	return a;
}
template<typename T>
void* passArg(Owned<T> const& o)
{
	return new T(o.value);
}

class Controller
{
public:
	Controller(int protocol, std::string interfaceName, uint16_t progId, UniqueIdentifier entityModelID, std::string executorName, InterfaceDirector* virtualInterface);
	~Controller();

	UniqueIdentifier const& controllerEID() const { return _eid; }
	InterfaceDirector* virtualInterface() const { return _virtualInterface; }

	void registerObserver(ControllerObserver* o);
	void unregisterObserver(ControllerObserver* o);
	bool isObserverRegistered(ControllerObserver* o);

	// Entities (held while the returned pointer is used on the calling thread).
	std::recursive_mutex& mutex() { return _mutex; }
	ControlledEntity* find(uint64_t entityID);
	std::vector<ControlledEntity*> entities();

	// Adds loaded entities (all or nothing when one id is already known), then announces them.
	bool addVirtualEntities(std::vector<std::unique_ptr<ControlledEntity>>& list, std::string& message);
	void removeVirtualEntity(uint64_t entityID);

	// Calls a slot on every registered observer, the last registered first: fn(controller, entity, args...). So an
	// entity's stream info is known before its connections are replayed, and these before the entity is listed.
	template<typename... Args>
	void notify(ObserverSlot slot, ControlledEntity* entity, Args... args)
	{
		using Fn = void (*)(void*, void*, decltype(passArg(args))...);
		for (auto* o : observersSnapshot())
			if (auto fn = o->slot<Fn>(slot))
				fn(this, entity, passArg(args)...);
	}

	// Keeps listener/talker connection views in step (talker's connections from the listeners' infos).
	void refreshTalkerConnections(bool notifyChanges);

	// Told of every entity that comes online (the automation controller re-applies what waits for it).
	void setEntityOnlineListener(void* key, std::function<void(uint64_t)> listener);

	// After a configuration change: tells the entity online once it is enumerated again, a while later.
	void notifyOnlineWhenEnumerated(uint64_t entityID);

private:
	std::vector<ControllerObserver*> observersSnapshot();

	int _protocol;
	std::string _interfaceName;
	uint16_t _progId;
	UniqueIdentifier _eid;
	InterfaceDirector* _virtualInterface;
	std::recursive_mutex _mutex;
	std::vector<ControllerObserver*> _observers;
	std::map<uint64_t, std::unique_ptr<ControlledEntity>> _entities;
	std::map<void*, std::function<void(uint64_t)>> _onlineListeners;
};

struct ControlledEntityGuard
{
	Controller* controller = nullptr;
	ControlledEntity* entity = nullptr;
};

// Logger of the library (module avdecc), used by the stand-in to report what it does.
void log(int level, std::string const& message);
enum LogLevel
{
	Trace = 0,
	Debug = 1,
	Info = 2,
	Warn = 3,
	Error = 4,
};
} // namespace stub
