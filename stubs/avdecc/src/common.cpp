// Stand-in for the native library "avdecc": exception callbacks of the four SWIG modules.
#include "common.hpp"

namespace stub
{
static ExceptionCallback s_callbacks[4] = {};
static ExceptionCallback s_controllerCallback = nullptr;
static ExceptionCallback s_controlledEntityCallback = nullptr;

void setExceptionCallback(Module module, ExceptionCallback cb)
{
	s_callbacks[static_cast<int>(module)] = cb;
}

void raise(Module module, std::string const& message)
{
	if (auto cb = s_callbacks[static_cast<int>(module)])
		cb(message.c_str());
}
void raiseControllerException(std::string const& message)
{
	if (s_controllerCallback)
		s_controllerCallback(message.c_str());
	else
		raise(Module::Controller, message);
}

void raiseControlledEntityException(std::string const& message)
{
	if (s_controlledEntityCallback)
		s_controlledEntityCallback(message.c_str());
	else
		raise(Module::Controller, message);
}

void setControllerExceptionCallbacks(ExceptionCallback controller, ExceptionCallback controlledEntity)
{
	s_controllerCallback = controller;
	s_controlledEntityCallback = controlledEntity;
}
} // namespace stub

EXPORT void SWIGRegisterExceptionCallback_avdecc(stub::ExceptionCallback cb)
{
	stub::setExceptionCallback(stub::Module::Avdecc, cb);
}
EXPORT void SWIGRegisterExceptionCallback_avdeccEntityModel(stub::ExceptionCallback cb)
{
	stub::setExceptionCallback(stub::Module::EntityModel, cb);
}
EXPORT void SWIGRegisterExceptionCallback_avdeccController(stub::ExceptionCallback cb)
{
	stub::setExceptionCallback(stub::Module::Controller, cb);
}
EXPORT void SWIGRegisterExceptionCallback_atdeccAutomation(stub::ExceptionCallback cb)
{
	stub::setExceptionCallback(stub::Module::Automation, cb);
}
EXPORT void SWIGRegisterControllerExceptionCallbacks_avdeccController(stub::ExceptionCallback controllerCallback, stub::ExceptionCallback controlledEntityCallback)
{
	stub::setControllerExceptionCallbacks(controllerCallback, controlledEntityCallback);
}
