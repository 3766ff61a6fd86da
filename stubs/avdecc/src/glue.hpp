// Stand-in for the native library "avdecc": helpers of the generated entry points (glue_*.cpp).
#pragma once
#include "common.hpp"
#include "controller.hpp"
#include "model.hpp"
#include <type_traits>

namespace stub
{
// A field handed out by reference; an absent optional value is a null handle.
template<typename T>
void* fieldPtr(T& f)
{
	return &f;
}
template<typename T>
void* fieldPtr(std::optional<T>& f)
{
	return f ? &*f : nullptr;
}
template<typename T>
void fieldSet(T& f, void* v)
{
	f = *static_cast<T*>(v);
}
template<typename T>
void fieldSet(std::optional<T>& f, void* v)
{
	if (v)
		f = *static_cast<T*>(v);
	else
		f.reset();
}
} // namespace stub
