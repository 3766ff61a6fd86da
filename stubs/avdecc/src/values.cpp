// Stand-in for the native library "avdecc": value types of module avdeccEntityModel (identifiers, fixed
// strings, stream formats, sampling rates, string references, versions).
#include "common.hpp"
#include "model.hpp"

using namespace stub;

EXPORT void* new_talvoto_UniqueIdentifier__SWIG_0()
{
	return new UniqueIdentifier();
}
EXPORT void* new_talvoto_UniqueIdentifier__SWIG_1(uint64_t value)
{
	return new UniqueIdentifier(value);
}
EXPORT void* new_talvoto_UniqueIdentifier__SWIG_2(void* other)
{
	return new UniqueIdentifier(*static_cast<UniqueIdentifier*>(other));
}
EXPORT void delete_talvoto_UniqueIdentifier(void* self)
{
	delete static_cast<UniqueIdentifier*>(self);
}
EXPORT uint64_t talvoto_UniqueIdentifier_getValue(void* self)
{
	return static_cast<UniqueIdentifier*>(self)->value;
}
EXPORT unsigned int talvoto_UniqueIdentifier_isValid(void* self)
{
	return static_cast<UniqueIdentifier*>(self)->isValid();
}
EXPORT void* talvoto_UniqueIdentifier_getNullUniqueIdentifier()
{
	return new UniqueIdentifier(0);
}
EXPORT void* talvoto_UniqueIdentifier_getUninitializedUniqueIdentifier()
{
	return new UniqueIdentifier(UninitializedId);
}

EXPORT void* new_talvoto_entity_model_AvdeccFixedString__SWIG_0()
{
	return new AvdeccFixedString();
}
EXPORT void* new_talvoto_entity_model_AvdeccFixedString__SWIG_1(char const* s)
{
	return new AvdeccFixedString(s ? s : "");
}
EXPORT void delete_talvoto_entity_model_AvdeccFixedString(void* self)
{
	delete static_cast<AvdeccFixedString*>(self);
}
EXPORT char* talvoto_entity_model_AvdeccFixedString_str(void* self)
{
	return dupString(static_cast<AvdeccFixedString*>(self)->str);
}
EXPORT char* talvoto_entity_model_AvdeccFixedString_toString(void* self)
{
	return dupString(static_cast<AvdeccFixedString*>(self)->str);
}

EXPORT void* new_talvoto_entity_model_StreamFormat(uint64_t value)
{
	return new StreamFormat{ value };
}
EXPORT void delete_talvoto_entity_model_StreamFormat(void* self)
{
	delete static_cast<StreamFormat*>(self);
}
EXPORT uint64_t talvoto_entity_model_StreamFormat_getValue(void* self)
{
	return static_cast<StreamFormat*>(self)->value;
}

EXPORT void* new_talvoto_entity_model_SamplingRate(uint32_t value)
{
	return new SamplingRate{ value };
}
EXPORT void delete_talvoto_entity_model_SamplingRate(void* self)
{
	delete static_cast<SamplingRate*>(self);
}
EXPORT uint32_t talvoto_entity_model_SamplingRate_getValue(void* self)
{
	return static_cast<SamplingRate*>(self)->value;
}

EXPORT uint8_t AcmpStatusTypedDefine_getValue(void* self)
{
	return static_cast<uint8_t>(static_cast<AcmpStatus*>(self)->value);
}
EXPORT char* talvoto_protocol_AcmpStatus_toString(void* self)
{
	static char const* const names[] = { "Success", "Listener Unknown ID", "Talker Unknown ID", "Talker Dest MAC Fail", "Talker No Stream Index", "Talker No Bandwidth", "Talker Exclusive", "Listener Talker Timeout", "Listener Exclusive", "State Unavailable", "Not Connected", "No Such Connection", "Could Not Send Message", "Talker Misbehaving", "Listener Misbehaving", "Reserved", "Controller Not Authorized", "Incompatible Request" };
	auto v = static_cast<AcmpStatus*>(self)->value;
	return dupString(v >= 0 && v < 18 ? names[v] : v == 31 ? "Not Supported" : "Unknown ACMP status " + std::to_string(v));
}

EXPORT unsigned int talvoto_entity_model_LocalizedStringReference_isValid(void* self)
{
	return static_cast<LocalizedStringReference*>(self)->isValid();
}
EXPORT uint16_t talvoto_entity_model_LocalizedStringReference_getGlobalOffset(void* self)
{
	return static_cast<LocalizedStringReference*>(self)->getGlobalOffset();
}

EXPORT void* talvoto_entity_model_LocalizedStringReference_getOffsetIndex(void* self)
{
	return new OffsetIndexPair(static_cast<LocalizedStringReference*>(self)->getOffsetIndex());
}

EXPORT void* new_talvoto_entity_model_CalvetroVersion__SWIG_4(uint8_t major, uint8_t minor)
{
	return new CalvetroVersion{ (static_cast<uint32_t>(major) << 24) | (static_cast<uint32_t>(minor) << 16) };
}
EXPORT void talvoto_entity_model_CalvetroVersion_setValue(void* self, uint32_t value)
{
	static_cast<CalvetroVersion*>(self)->value = value;
}
EXPORT void delete_talvoto_entity_model_CalvetroVersion(void* self)
{
	delete static_cast<CalvetroVersion*>(self);
}
EXPORT uint32_t talvoto_entity_model_CalvetroVersion_getValue(void* self)
{
	return static_cast<CalvetroVersion*>(self)->value;
}
EXPORT char* talvoto_entity_model_CalvetroVersion_toString(void* self)
{
	return dupString(static_cast<CalvetroVersion*>(self)->toString());
}
EXPORT char* talvoto_entity_model_CalvetroVersion_to_string__SWIG_1(void* self)
{
	return dupString(static_cast<CalvetroVersion*>(self)->toString());
}

EXPORT void* new_MacAddress__SWIG_0()
{
	return new MacAddress{};
}
EXPORT void delete_MacAddress(void* self)
{
	delete static_cast<MacAddress*>(self);
}

// ---- stream output counters: a layout (CounterType), its valid flags and the counters by flag ----
EXPORT void* new_talvoto_entity_model_StreamOutputCounters__SWIG_1(int counterType, uint32_t validFlags, void* counters)
{
	return new StreamOutputCounters{ counterType, validFlags, *static_cast<CounterMap*>(counters) };
}
EXPORT void delete_talvoto_entity_model_StreamOutputCounters(void* self)
{
	delete static_cast<StreamOutputCounters*>(self);
}
EXPORT int talvoto_entity_model_StreamOutputCounters_getCounterType(void* self)
{
	return static_cast<StreamOutputCounters*>(self)->counterType;
}
EXPORT uint32_t talvoto_entity_model_StreamOutputCounters_getBaseValidFlags(void* self)
{
	return static_cast<StreamOutputCounters*>(self)->validFlags;
}
EXPORT void* talvoto_entity_model_StreamOutputCounters_getBaseCounters(void* self)
{
	return &static_cast<StreamOutputCounters*>(self)->counters;
}
static void* countersOfType(void* self, int type)
{
	auto* c = static_cast<StreamOutputCounters*>(self);
	return new CounterMap(c->counterType == type ? c->counters : CounterMap{});
}
static void setCountersOfType(void* self, int type, void* counters)
{
	auto* c = static_cast<StreamOutputCounters*>(self);
	c->counterType = type;
	c->counters = *static_cast<CounterMap*>(counters);
	c->validFlags = 0;
	for (auto const& [flag, value] : c->counters)
		c->validFlags |= static_cast<uint32_t>(flag);
}
// CounterType values: Calvetro_12 1, IEEE17221_2021 2, Calvetro_SignalPresence 3.
EXPORT void* talvoto_entity_model_StreamOutputCounters_getCounters_Calvetro12(void* self)
{
	return countersOfType(self, 1);
}
EXPORT void* talvoto_entity_model_StreamOutputCounters_getCounters_17221(void* self)
{
	return countersOfType(self, 2);
}
EXPORT void* talvoto_entity_model_StreamOutputCounters_getCounters_CalvetroSignalPresence(void* self)
{
	return countersOfType(self, 3);
}
EXPORT void talvoto_entity_model_StreamOutputCounters_setCounters_Calvetro12(void* self, void* counters)
{
	setCountersOfType(self, 1, counters);
}
EXPORT void talvoto_entity_model_StreamOutputCounters_setCounters_17221(void* self, void* counters)
{
	setCountersOfType(self, 2, counters);
}
EXPORT void talvoto_entity_model_StreamOutputCounters_setCounters_CalvetroSignalPresence(void* self, void* counters)
{
	setCountersOfType(self, 3, counters);
}
