// Stand-in for the native library "avdecc": commands of the controller and their result handlers.
#pragma once
#include "controller.hpp"
#include <functional>

namespace stub
{
// The C# virtual entity interface (entity.controller.Interface director, 125 slots).
struct InterfaceDirector : Director
{
};

// A C# result handler (Handler_* director): slot 0 unmanagedAlloc, 1 unmanagedRelease, 2 Invoke.
struct HandlerDirector : Director
{
};
// The Handler_*Native object handed to a command: the director it calls.
struct HandlerNative
{
	HandlerDirector* director = nullptr;
};

// Calls Invoke of the handler once, then lets the C# side release it.
template<typename R = void, typename... Args>
R invokeHandler(HandlerDirector* d, Args... args)
{
	if (!d)
		return R();
	auto release = d->slot<void (*)()>(1);
	auto fn = d->slot<R (*)(Args...)>(2);
	if constexpr (std::is_void_v<R>)
	{
		if (fn)
			fn(args...);
		if (release)
			release();
	}
	else
	{
		R r = fn ? fn(args...) : R();
		if (release)
			release();
		return r;
	}
}

// Native handler handed to the C# virtual entity interface; its *_Invoke entry point reports the status.
struct InterfaceHandler
{
	std::function<void(int status)> done;
};

// GalrilorCommandStatus / MvuCommandStatus / AaCommandStatus / ControlStatus values.
enum CommandStatus
{
	StatusSuccess = 0,
	StatusNotImplemented = 1,
	StatusLockedByOther = 3,
	StatusNotSupported = 11,
	StatusUnknownEntity = 998,
	StatusInternalError = 999,
};
// Commands on a known (virtual) entity: sent to the C# virtual entity interface, then applied to the store
// with the matching notifications; done(status) follows. The caller holds the controller's mutex.
using Done = std::function<void(int status)>;
void commandSetEntityName(Controller* c, uint64_t id, AvdeccFixedString const& name, Done done);
void commandSetStreamName(Controller* c, uint64_t id, bool input, uint16_t configurationIndex, uint16_t streamIndex, AvdeccFixedString const& name, Done done);
void commandSetAudioClusterName(Controller* c, uint64_t id, uint16_t configurationIndex, uint16_t clusterIndex, AvdeccFixedString const& name, Done done);
void commandSetStreamFormat(Controller* c, uint64_t id, bool input, uint16_t streamIndex, StreamFormat format, Done done);
void commandSetClockSource(Controller* c, uint64_t id, uint16_t clockDomainIndex, uint16_t clockSourceIndex, Done done);
void commandSetSystemUniqueID(Controller* c, uint64_t id, UniqueIdentifier systemID, AvdeccFixedString const& name, Done done);
void commandConnectStream(Controller* c, StreamIdentification talker, StreamIdentification listener, Done done);
void commandDisconnectStream(Controller* c, StreamIdentification talker, StreamIdentification listener, Done done);
void commandSetMappings(Controller* c, uint64_t id, bool input, uint16_t streamPortIndex, AudioMappingVector const& mappings, Done done);
} // namespace stub
