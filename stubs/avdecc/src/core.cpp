// Stand-in for the native library "avdecc": module avdecc basics — logger, executors, this machine's
// network interfaces (getifaddrs), jsonSerializer flags, ADP entity information, chrono values.
#include "common.hpp"
#include "controller.hpp"
#include "model.hpp"
#include <algorithm>
#include <arpa/inet.h>
#include <ifaddrs.h>
#include <linux/if_packet.h>
#include <map>
#include <mutex>
#include <net/if.h>
#include <netinet/in.h>
#include <string>
#include <sys/stat.h>
#include <vector>

using namespace stub;

// ---- logger ----
namespace
{
struct LoggerObserver : Director
{
};
struct LogItem
{
	std::string message;
};
struct Logger
{
	std::mutex mutex;
	int level = Info;
	std::vector<LoggerObserver*> observers;
	static Logger& instance()
	{
		static Logger l;
		return l;
	}
};
} // namespace

namespace stub
{
void log(int level, std::string const& message)
{
	auto& l = Logger::instance();
	std::vector<LoggerObserver*> observers;
	{
		std::lock_guard lg(l.mutex);
		if (level < l.level)
			return;
		observers = l.observers;
	}
	LogItem item{ message };
	for (auto* o : observers)
		if (auto fn = o->slot<void (*)(int, void*)>(0))
			fn(level, &item);
}
} // namespace stub

EXPORT void* talvoto_logger_Logger_getInstance()
{
	return &Logger::instance();
}
EXPORT void talvoto_logger_Logger_setLevel(void* self, int level)
{
	std::lock_guard lg(static_cast<Logger*>(self)->mutex);
	static_cast<Logger*>(self)->level = level;
}
EXPORT void talvoto_logger_Logger_registerObserver(void* self, void* observer)
{
	auto* l = static_cast<Logger*>(self);
	std::lock_guard lg(l->mutex);
	if (std::find(l->observers.begin(), l->observers.end(), observer) == l->observers.end())
		l->observers.push_back(static_cast<LoggerObserver*>(observer));
}
EXPORT void* new_talvoto_logger_Logger_Observer()
{
	return new LoggerObserver();
}
EXPORT void delete_talvoto_logger_Logger_Observer(void* self)
{
	auto& l = Logger::instance();
	{
		std::lock_guard lg(l.mutex);
		l.observers.erase(std::remove(l.observers.begin(), l.observers.end(), self), l.observers.end());
	}
	delete static_cast<LoggerObserver*>(self);
}
EXPORT void talvoto_logger_Logger_Observer_director_connect(void* self, void* onLogItem)
{
	static_cast<LoggerObserver*>(self)->connect({ onLogItem });
}
EXPORT char* talvoto_logger_LogItem_getMessage(void* self)
{
	return dupString(static_cast<LogItem*>(self)->message);
}

// ---- executors (commands of this stand-in run on the calling thread) ----
namespace
{
struct Executor
{
	std::string name;
};
struct ExecutorWrapper
{
	std::string name;
};
struct ExecutorManager
{
	std::mutex mutex;
	std::map<std::string, std::unique_ptr<Executor>> executors;
	static ExecutorManager& instance()
	{
		static ExecutorManager m;
		return m;
	}
};
} // namespace

EXPORT void* talvoto_ExecutorWithDispatchQueue_create(char const* name)
{
	return new Executor{ name ? name : "" };
}
EXPORT void delete_talvoto_ExecutorWithDispatchQueue(void* self)
{
	delete static_cast<Executor*>(self);
}
EXPORT void* talvoto_ExecutorManager_getInstance()
{
	return &ExecutorManager::instance();
}
EXPORT unsigned int talvoto_ExecutorManager_isExecutorRegistered(void* self, char const* name)
{
	auto* m = static_cast<ExecutorManager*>(self);
	std::lock_guard lg(m->mutex);
	return m->executors.count(name ? name : "") != 0;
}
EXPORT void* talvoto_ExecutorManager_registerExecutor(void* self, char const* name, void* executor)
{
	auto* m = static_cast<ExecutorManager*>(self);
	std::lock_guard lg(m->mutex);
	std::string n = name ? name : "";
	if (m->executors.count(n))
	{
		delete static_cast<Executor*>(executor);
		raise(Module::Avdecc, "Executor '" + n + "' is already registered");
		return nullptr;
	}
	m->executors[n].reset(static_cast<Executor*>(executor));
	return new ExecutorWrapper{ n };
}
EXPORT void talvoto_ExecutorManager_destroyExecutor(void* self, char const* name)
{
	auto* m = static_cast<ExecutorManager*>(self);
	std::lock_guard lg(m->mutex);
	m->executors.erase(name ? name : "");
}
EXPORT void delete_talvoto_ExecutorManager_ExecutorWrapper(void* self)
{
	delete static_cast<ExecutorWrapper*>(self);
}

// ---- network interfaces (this machine's, read once with getifaddrs) ----
namespace
{
struct IPAddress
{
	std::string text;
};
struct IPAddressInfo
{
	IPAddress address;
	IPAddress netmask;
};
struct NetInterface
{
	std::string id;
	std::string description;
	std::string alias;
	MacAddress macAddress{};
	std::vector<IPAddressInfo> ipAddressInfos;
	std::vector<IPAddress> gateways;
	int type = 1; // Interface.Type: PhysicalNetwork 1, VirtualNetwork 2
	bool isEnabled = false;
	bool isConnected = false;
	bool isVirtual = false;
};
struct NetObserver : Director
{
};
struct NetworkInterfaceHelper
{
	std::mutex mutex;
	std::vector<std::unique_ptr<NetInterface>> interfaces;
	std::vector<NetObserver*> observers;
	static NetworkInterfaceHelper& instance()
	{
		static NetworkInterfaceHelper h;
		h.enumerate();
		return h;
	}
	void enumerate()
	{
		std::lock_guard lg(mutex);
		if (!interfaces.empty())
			return;
		ifaddrs* list = nullptr;
		if (getifaddrs(&list) != 0)
			return;
		std::map<std::string, NetInterface*> byName;
		for (auto* a = list; a; a = a->ifa_next)
		{
			if (!a->ifa_name)
				continue;
			auto& itf = byName[a->ifa_name];
			if (!itf)
			{
				interfaces.push_back(std::make_unique<NetInterface>());
				itf = interfaces.back().get();
				itf->id = a->ifa_name;
				itf->description = a->ifa_name;
				itf->alias = a->ifa_name;
				itf->isEnabled = (a->ifa_flags & IFF_UP) != 0;
				itf->isConnected = (a->ifa_flags & IFF_RUNNING) != 0;
				struct stat st;
				auto const hasDevice = stat(("/sys/class/net/" + itf->id + "/device").c_str(), &st) == 0;
				itf->isVirtual = (a->ifa_flags & IFF_LOOPBACK) != 0 || !hasDevice;
				itf->type = itf->isVirtual ? 2 : 1;
			}
			if (!a->ifa_addr)
				continue;
			char buf[INET6_ADDRSTRLEN] = {};
			if (a->ifa_addr->sa_family == AF_PACKET)
			{
				auto const* ll = reinterpret_cast<sockaddr_ll const*>(a->ifa_addr);
				if (ll->sll_halen == 6)
					std::copy(ll->sll_addr, ll->sll_addr + 6, itf->macAddress.begin());
			}
			else if (a->ifa_addr->sa_family == AF_INET)
			{
				IPAddressInfo info;
				inet_ntop(AF_INET, &reinterpret_cast<sockaddr_in const*>(a->ifa_addr)->sin_addr, buf, sizeof(buf));
				info.address.text = buf;
				if (a->ifa_netmask)
				{
					inet_ntop(AF_INET, &reinterpret_cast<sockaddr_in const*>(a->ifa_netmask)->sin_addr, buf, sizeof(buf));
					info.netmask.text = buf;
				}
				itf->ipAddressInfos.push_back(info);
			}
			else if (a->ifa_addr->sa_family == AF_INET6)
			{
				IPAddressInfo info;
				inet_ntop(AF_INET6, &reinterpret_cast<sockaddr_in6 const*>(a->ifa_addr)->sin6_addr, buf, sizeof(buf));
				info.address.text = buf;
				itf->ipAddressInfos.push_back(info);
			}
		}
		freeifaddrs(list);
	}
};
} // namespace

EXPORT void* la_networkInterface_NetworkInterfaceHelper_getInstance()
{
	return &NetworkInterfaceHelper::instance();
}
EXPORT void la_networkInterface_NetworkInterfaceHelper_registerObserver(void* self, void* observer)
{
	auto* h = static_cast<NetworkInterfaceHelper*>(self);
	auto* o = static_cast<NetObserver*>(observer);
	{
		std::lock_guard lg(h->mutex);
		if (std::find(h->observers.begin(), h->observers.end(), o) != h->observers.end())
			return;
		h->observers.push_back(o);
	}
	// A new observer is told about every interface present.
	if (auto fn = o->slot<void (*)(void*)>(0))
		for (auto& itf : h->interfaces)
			fn(itf.get());
}
EXPORT void la_networkInterface_NetworkInterfaceHelper_unregisterObserver(void* self, void* observer)
{
	auto* h = static_cast<NetworkInterfaceHelper*>(self);
	std::lock_guard lg(h->mutex);
	h->observers.erase(std::remove(h->observers.begin(), h->observers.end(), observer), h->observers.end());
}
EXPORT void* new_la_networkInterface_NetworkInterfaceHelper_Observer()
{
	return new NetObserver();
}
EXPORT void delete_la_networkInterface_NetworkInterfaceHelper_Observer(void* self)
{
	auto& h = NetworkInterfaceHelper::instance();
	{
		std::lock_guard lg(h.mutex);
		h.observers.erase(std::remove(h.observers.begin(), h.observers.end(), self), h.observers.end());
	}
	delete static_cast<NetObserver*>(self);
}
EXPORT void la_networkInterface_NetworkInterfaceHelper_Observer_director_connect(void* self, void* s0, void* s1, void* s2, void* s3, void* s4, void* s5, void* s6)
{
	static_cast<NetObserver*>(self)->connect({ s0, s1, s2, s3, s4, s5, s6 });
}
EXPORT char* la_networkInterface_Interface_id_get(void* self)
{
	return dupString(static_cast<NetInterface*>(self)->id);
}
EXPORT char* la_networkInterface_Interface_description_get(void* self)
{
	return dupString(static_cast<NetInterface*>(self)->description);
}
EXPORT char* la_networkInterface_Interface_alias_get(void* self)
{
	return dupString(static_cast<NetInterface*>(self)->alias);
}
EXPORT void* la_networkInterface_Interface_macAddress_get(void* self)
{
	return &static_cast<NetInterface*>(self)->macAddress;
}
EXPORT void* la_networkInterface_Interface_ipAddressInfos_get(void* self)
{
	return &static_cast<NetInterface*>(self)->ipAddressInfos;
}
EXPORT int la_networkInterface_Interface_type_get(void* self)
{
	return static_cast<NetInterface*>(self)->type;
}
EXPORT unsigned int la_networkInterface_Interface_isEnabled_get(void* self)
{
	return static_cast<NetInterface*>(self)->isEnabled;
}
EXPORT unsigned int la_networkInterface_Interface_isConnected_get(void* self)
{
	return static_cast<NetInterface*>(self)->isConnected;
}
EXPORT unsigned int la_networkInterface_Interface_isVirtual_get(void* self)
{
	return static_cast<NetInterface*>(self)->isVirtual;
}
EXPORT int IPAddressInfos_size(void* self)
{
	return static_cast<int>(static_cast<std::vector<IPAddressInfo>*>(self)->size());
}
EXPORT void* IPAddressInfos_getitem(void* self, int index)
{
	auto* v = static_cast<std::vector<IPAddressInfo>*>(self);
	if (index < 0 || static_cast<size_t>(index) >= v->size())
	{
		raise(Module::Avdecc, "index out of range");
		return nullptr;
	}
	return &(*v)[index];
}
EXPORT void* la_networkInterface_IPAddressInfo_address_get(void* self)
{
	return &static_cast<IPAddressInfo*>(self)->address;
}
EXPORT char* la_networkInterface_IPAddress_toString(void* self)
{
	return dupString(static_cast<IPAddress*>(self)->text);
}

// ---- jsonSerializer flags ----
EXPORT void* new_Flags()
{
	return new BitFlags();
}
EXPORT void delete_Flags(void* self)
{
	delete static_cast<BitFlags*>(self);
}
EXPORT void* Flags_set(void* self, int flag)
{
	static_cast<BitFlags*>(self)->set(static_cast<uint32_t>(flag));
	return self;
}

// ---- ADP information of an entity ----
EXPORT void* talvoto_entity_Entity_getEntityID(void* self)
{
	return new UniqueIdentifier(static_cast<Entity*>(self)->entityID);
}
EXPORT void* talvoto_entity_Entity_getEntityModelID(void* self)
{
	return new UniqueIdentifier(static_cast<Entity*>(self)->entityModelID);
}
EXPORT void* talvoto_entity_Entity_getTalkerCapabilities(void* self)
{
	return &static_cast<Entity*>(self)->talkerCapabilities;
}
EXPORT void* talvoto_entity_Entity_getListenerCapabilities(void* self)
{
	return &static_cast<Entity*>(self)->listenerCapabilities;
}
EXPORT void* talvoto_entity_Entity_getControllerCapabilities(void* self)
{
	return &static_cast<Entity*>(self)->controllerCapabilities;
}
EXPORT uint16_t talvoto_entity_Entity_getTalkerStreamSources(void* self)
{
	return static_cast<Entity*>(self)->talkerStreamSources;
}
EXPORT uint16_t talvoto_entity_Entity_getListenerStreamSinks(void* self)
{
	return static_cast<Entity*>(self)->listenerStreamSinks;
}
EXPORT void* talvoto_entity_Entity_getInterfaceInformation(void* self, uint16_t index)
{
	auto& m = static_cast<Entity*>(self)->interfacesInformation;
	auto it = m.find(index);
	if (it == m.end())
	{
		raise(Module::Avdecc, "Invalid interface index " + std::to_string(index));
		return nullptr;
	}
	return &it->second;
}
EXPORT void* talvoto_entity_Entity_getInterfacesInformation(void* self)
{
	return &static_cast<Entity*>(self)->interfacesInformation;
}

// ---- chrono ----
EXPORT void* new_nanoseconds(int64_t count)
{
	return new int64_t(count);
}
EXPORT int64_t nanoseconds_count(void* self)
{
	return *static_cast<int64_t*>(self);
}
EXPORT void delete_nanoseconds(void* self)
{
	delete static_cast<int64_t*>(self);
}
EXPORT void* new_milliseconds(int64_t count)
{
	return new int64_t(count);
}
EXPORT int64_t milliseconds_count(void* self)
{
	return *static_cast<int64_t*>(self);
}
EXPORT void delete_milliseconds(void* self)
{
	delete static_cast<int64_t*>(self);
}
