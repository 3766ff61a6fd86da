// Stand-in for the native library "avdecc" (see README): shared helpers of the four SWIG modules
// (avdecc, avdeccEntityModel, avdeccController, atdeccAutomation). Plain C ABI, matching the DllImport
// declarations of the C# *PINVOKE classes.
#pragma once
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <string>

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace stub
{
using ExceptionCallback = void (*)(char const* message);

enum class Module { Avdecc, EntityModel, Controller, Automation };

// Registered by the static constructor of each PINVOKE class.
void setExceptionCallback(Module module, ExceptionCallback cb);
// Makes the next SWIGPendingException.Pending of that module true (where the C++ library would throw).
void raise(Module module, std::string const& message);
// Module avdeccController: a refusal of the controller (ControllerException) and a failing ControlledEntity
// call (ControlledEntityException).
void raiseControllerException(std::string const& message);
void raiseControlledEntityException(std::string const& message);

// Strings handed to .NET are freed by its marshaller with free().
inline char* dupString(std::string const& s)
{
	auto* p = static_cast<char*>(std::malloc(s.size() + 1));
	std::memcpy(p, s.c_str(), s.size() + 1);
	return p;
}
} // namespace stub
