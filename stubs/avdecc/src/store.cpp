// Stand-in for the native library "avdecc": reading and writing the network-state file.
#include "store.hpp"
#include <cstdio>
#include <fstream>
#include <sstream>

using nlohmann::json;
using nlohmann::ordered_json;

namespace stub
{
namespace
{
struct ParseFailure
{
	DeserializationError error;
	std::string message;
};

[[noreturn]] void fail(std::string const& message)
{
	throw ParseFailure{ DeserializationError::ParseError, message };
}

struct NamedBit
{
	char const* name;
	uint32_t bit;
};
// Bits of the capability and flag enums of the bindings.
NamedBit const TalkerBits[] = { { "Implemented", 1u << 0 }, { "MediaClockSource", 1u << 11 }, { "AudioSource", 1u << 14 } };
NamedBit const ListenerBits[] = { { "Implemented", 1u << 0 }, { "MediaClockSink", 1u << 11 }, { "AudioSink", 1u << 14 } };
NamedBit const ControllerBits[] = { { "Implemented", 1u << 0 } };
NamedBit const EntityBits[] = { { "AddressAccessSupported", 1u << 1 }, { "AemSupported", 1u << 3 }, { "VendorUniqueSupported", 1u << 7 }, { "ClassASupported", 1u << 8 }, { "GptpSupported", 1u << 10 }, { "AemInterfaceIndexValid", 1u << 15 } };
NamedBit const CalvetroFeatureBits[] = { { "Redundancy", 1u << 0 }, { "ClockSyncSource", 1u << 2 }, { "StreamAssociation", 1u << 3 } };
NamedBit const CompatibilityBits[] = { { "IEEE17221", 1u << 0 }, { "Calvetro", 1u << 1 }, { "IEEE17221Warning", 1u << 5 }, { "CalvetroWarning", 1u << 6 }, { "Misbehaving", 1u << 7 } };
NamedBit const PortBits[] = { { "ClockSyncSource", 1u << 0 }, { "AsyncSampleRateConv", 1u << 1 }, { "SyncSampleRateConv", 1u << 2 } };

template<size_t N>
BitFlags bitsFrom(json const& j, NamedBit const (&names)[N])
{
	BitFlags f;
	if (j.is_null())
		return f;
	if (!j.is_array())
		fail("flags must be an array of names");
	for (auto const& n : j)
	{
		bool found = false;
		for (auto const& nb : names)
			if (n.get<std::string>() == nb.name)
			{
				f.set(nb.bit);
				found = true;
			}
		if (!found)
			fail("unknown flag '" + n.get<std::string>() + "'");
	}
	return f;
}

template<size_t N>
ordered_json bitsTo(BitFlags const& f, NamedBit const (&names)[N])
{
	auto a = ordered_json::array();
	for (auto const& nb : names)
		if (f.test(nb.bit))
			a.push_back(nb.name);
	return a;
}

char const* const ClockSourceTypes[] = { "Internal", "External", "InputStream" };
char const* const ConnectionStates[] = { "NotConnected", "FastConnecting", "Connected" };

int indexOfName(std::string const& s, char const* const* names, int count, char const* what)
{
	for (int i = 0; i < count; ++i)
		if (s == names[i])
			return i;
	fail(std::string("unknown ") + what + " '" + s + "'");
}

uint64_t parseNumber(json const& j)
{
	if (j.is_number_unsigned() || j.is_number_integer())
		return j.get<uint64_t>();
	if (j.is_string())
	{
		try
		{
			return std::stoull(j.get<std::string>(), nullptr, 0);
		}
		catch (...)
		{
			fail("invalid number '" + j.get<std::string>() + "'");
		}
	}
	fail("invalid number " + j.dump());
}

MacAddress parseMac(json const& j)
{
	MacAddress mac{};
	if (j.is_null())
		return mac;
	unsigned v[6];
	if (!j.is_string() || std::sscanf(j.get<std::string>().c_str(), "%x:%x:%x:%x:%x:%x", &v[0], &v[1], &v[2], &v[3], &v[4], &v[5]) != 6)
		fail("invalid MAC address " + j.dump());
	for (int i = 0; i < 6; ++i)
		mac[i] = static_cast<uint8_t>(v[i]);
	return mac;
}

std::string macToString(MacAddress const& mac)
{
	char buf[18];
	std::snprintf(buf, sizeof(buf), "%02x:%02x:%02x:%02x:%02x:%02x", mac[0], mac[1], mac[2], mac[3], mac[4], mac[5]);
	return buf;
}

uint32_t parseVersion(json const& j)
{
	unsigned a = 0, b = 0, c = 0, d = 0;
	if (!j.is_string() || std::sscanf(j.get<std::string>().c_str(), "%u.%u.%u.%u", &a, &b, &c, &d) < 2)
		fail("invalid version " + j.dump());
	return (a << 24) | (b << 16) | (c << 8) | d;
}

std::string str(json const& j, char const* key, std::string const& def = {})
{
	auto it = j.find(key);
	if (it == j.end() || it->is_null())
		return def;
	if (!it->is_string())
		fail(std::string("'") + key + "' must be a string");
	return it->get<std::string>();
}

template<typename T>
T num(json const& j, char const* key, T def = T{})
{
	auto it = j.find(key);
	if (it == j.end() || it->is_null())
		return def;
	return static_cast<T>(parseNumber(*it));
}

bool flag(json const& j, char const* key, bool def = false)
{
	auto it = j.find(key);
	if (it == j.end() || it->is_null())
		return def;
	if (!it->is_boolean())
		fail(std::string("'") + key + "' must be true or false");
	return it->get<bool>();
}

json const& arr(json const& j, char const* key)
{
	static json const empty = json::array();
	auto it = j.find(key);
	if (it == j.end() || it->is_null())
		return empty;
	if (!it->is_array())
		fail(std::string("'") + key + "' must be an array");
	return *it;
}

// Descriptions become localized strings of the configuration, referenced from the descriptor.
struct StringTable
{
	ConfigurationNode& cfg;
	LocalizedStringReference add(std::string const& s)
	{
		LocalizedStringReference ref;
		if (s.empty())
			return ref;
		for (auto const& [offset, value] : cfg.dynamicModel.localizedStrings)
			if (value.str == s)
				return refOf(offset);
		auto offset = static_cast<uint16_t>(cfg.dynamicModel.localizedStrings.size());
		cfg.dynamicModel.localizedStrings[offset] = AvdeccFixedString{ s };
		return refOf(offset);
	}
	static LocalizedStringReference refOf(uint16_t offset)
	{
		LocalizedStringReference ref;
		ref.value = static_cast<uint16_t>(((offset / 7) << 3) | (offset % 7));
		return ref;
	}
};

uint16_t indexOf(json const& j, size_t position)
{
	return num<uint16_t>(j, "index", static_cast<uint16_t>(position));
}

CounterMap countersFrom(json const& j)
{
	CounterMap m;
	if (!j.is_object())
		fail("counters must be an object of flag value -> count");
	for (auto const& [k, v] : j.items())
		m[static_cast<int>(std::stoul(k, nullptr, 0))] = static_cast<uint32_t>(parseNumber(v));
	return m;
}

ordered_json countersTo(CounterMap const& m)
{
	ordered_json j = ordered_json::object();
	for (auto const& [k, v] : m)
		j[std::to_string(k)] = v;
	return j;
}

void readStreamPort(json const& j, StreamPortNode& port, StringTable& strings)
{
	port.staticModel.clockDomainIndex = num<uint16_t>(j, "clockDomainIndex");
	port.staticModel.portFlags = bitsFrom(j.value("flags", json()), PortBits);
	port.staticModel.hasDynamicAudioMap = flag(j, "hasDynamicAudioMap");
	size_t i = 0;
	for (auto const& c : arr(j, "clusters"))
	{
		auto& cluster = port.audioClusters[indexOf(c, i++)];
		cluster.dynamicModel.objectName = AvdeccFixedString{ str(c, "name") };
		cluster.staticModel.localizedDescription = strings.add(str(c, "description"));
		cluster.staticModel.channelCount = num<uint16_t>(c, "channelCount", 1);
	}
	port.staticModel.numberOfClusters = static_cast<uint16_t>(port.audioClusters.size());
	port.staticModel.baseCluster = port.audioClusters.empty() ? 0 : port.audioClusters.begin()->first;
	auto readMappings = [](json const& list) {
		AudioMappingVector v;
		if (!list.is_array())
			fail("mappings must be an array");
		for (auto const& m : list)
			v.push_back(AudioMapping{ num<uint16_t>(m, "streamIndex"), num<uint16_t>(m, "streamChannel"), num<uint16_t>(m, "clusterOffset"), num<uint16_t>(m, "clusterChannel") });
		return v;
	};
	i = 0;
	for (auto const& m : arr(j, "maps"))
		port.audioMaps[indexOf(m, i++)].staticModel.mappings = readMappings(arr(m, "mappings"));
	port.staticModel.numberOfMaps = static_cast<uint16_t>(port.audioMaps.size());
	port.dynamicModel.dynamicAudioMap = readMappings(arr(j, "dynamicMappings"));
}

ordered_json writeStreamPort(StreamPortNode const& port, ConfigurationNode const& cfg)
{
	ordered_json j;
	j["index"] = port.descriptorIndex;
	j["clockDomainIndex"] = port.staticModel.clockDomainIndex;
	j["flags"] = bitsTo(port.staticModel.portFlags, PortBits);
	j["hasDynamicAudioMap"] = port.staticModel.hasDynamicAudioMap;
	auto clusters = ordered_json::array();
	for (auto const& [index, c] : port.audioClusters)
		clusters.push_back({ { "index", index }, { "name", c.dynamicModel.objectName.str }, { "description", resolve(cfg, c.staticModel.localizedDescription) }, { "channelCount", c.staticModel.channelCount } });
	j["clusters"] = clusters;
	auto writeMappings = [](AudioMappingVector const& v) {
		auto a = ordered_json::array();
		for (auto const& m : v)
			a.push_back({ { "streamIndex", m.streamIndex }, { "streamChannel", m.streamChannel }, { "clusterOffset", m.clusterOffset }, { "clusterChannel", m.clusterChannel } });
		return a;
	};
	auto maps = ordered_json::array();
	for (auto const& [index, m] : port.audioMaps)
		maps.push_back({ { "index", index }, { "mappings", writeMappings(m.staticModel.mappings) } });
	j["maps"] = maps;
	j["dynamicMappings"] = writeMappings(port.dynamicModel.dynamicAudioMap);
	return j;
}

void readStream(json const& j, StreamNode& s, StreamNodeDynamicModel& dyn, StringTable& strings)
{
	s.staticModel.localizedDescription = strings.add(str(j, "description"));
	s.staticModel.avbInterfaceIndex = num<uint16_t>(j, "avbInterfaceIndex");
	s.staticModel.clockDomainIndex = num<uint16_t>(j, "clockDomainIndex");
	for (auto const& f : arr(j, "formats"))
		s.staticModel.formats.insert(StreamFormat{ parseNumber(f) });
	for (auto const& r : arr(j, "redundantStreams"))
		s.staticModel.redundantStreams.insert(static_cast<uint16_t>(parseNumber(r)));
	dyn.objectName = AvdeccFixedString{ str(j, "name") };
	dyn.streamFormat = StreamFormat{ j.contains("currentFormat") ? parseNumber(j["currentFormat"]) : (s.staticModel.formats.empty() ? 0 : s.staticModel.formats.begin()->value) };
	if (j.contains("dynamicInfo"))
	{
		auto const& d = j["dynamicInfo"];
		StreamDynamicInfo info;
		info.isClassB = flag(d, "isClassB");
		info.hasSrpRegistrationFailed = flag(d, "hasSrpRegistrationFailed");
		info.streamID = UniqueIdentifier{ num<uint64_t>(d, "streamId") };
		if (d.contains("msrpAccumulatedLatency"))
			info.msrpAccumulatedLatency = static_cast<uint32_t>(parseNumber(d["msrpAccumulatedLatency"]));
		if (d.contains("msrpFailureCode"))
			info.msrpFailureCode = static_cast<int>(parseNumber(d["msrpFailureCode"]));
		dyn.streamDynamicInfo = info;
	}
}

void writeStream(ordered_json& j, StreamNode const& s, StreamNodeDynamicModel const& dyn, ConfigurationNode const& cfg)
{
	j["index"] = s.descriptorIndex;
	j["name"] = dyn.objectName.str;
	j["description"] = resolve(cfg, s.staticModel.localizedDescription);
	j["avbInterfaceIndex"] = s.staticModel.avbInterfaceIndex;
	j["clockDomainIndex"] = s.staticModel.clockDomainIndex;
	auto formats = ordered_json::array();
	for (auto const& f : s.staticModel.formats)
		formats.push_back(toHex(f.value));
	j["formats"] = formats;
	j["currentFormat"] = toHex(dyn.streamFormat.value);
	j["redundantStreams"] = s.staticModel.redundantStreams;
	if (dyn.streamDynamicInfo)
	{
		auto const& info = *dyn.streamDynamicInfo;
		ordered_json d;
		d["isClassB"] = info.isClassB;
		d["hasSrpRegistrationFailed"] = info.hasSrpRegistrationFailed;
		d["streamId"] = toHex(info.streamID.value);
		if (info.msrpAccumulatedLatency)
			d["msrpAccumulatedLatency"] = *info.msrpAccumulatedLatency;
		if (info.msrpFailureCode)
			d["msrpFailureCode"] = *info.msrpFailureCode;
		j["dynamicInfo"] = d;
	}
}

void readConfiguration(json const& j, ConfigurationNode& cfg)
{
	StringTable strings{ cfg };
	// Strings given as such keep their offsets; descriptions are added after them.
	size_t i = 0;
	for (auto const& s : arr(j, "strings"))
		cfg.dynamicModel.localizedStrings[static_cast<uint16_t>(i++)] = AvdeccFixedString{ s.get<std::string>() };
	cfg.dynamicModel.objectName = AvdeccFixedString{ str(j, "name") };
	cfg.staticModel.localizedDescription = strings.add(str(j, "description"));

	i = 0;
	for (auto const& a : arr(j, "audioUnits"))
	{
		auto& au = cfg.audioUnits[indexOf(a, i++)];
		au.dynamicModel.objectName = AvdeccFixedString{ str(a, "name") };
		au.staticModel.localizedDescription = strings.add(str(a, "description"));
		au.staticModel.clockDomainIndex = num<uint16_t>(a, "clockDomainIndex");
		for (auto const& r : arr(a, "samplingRates"))
			au.staticModel.samplingRates.insert(SamplingRate{ static_cast<uint32_t>(parseNumber(r)) });
		au.dynamicModel.currentSamplingRate = SamplingRate{ num<uint32_t>(a, "currentSamplingRate", au.staticModel.samplingRates.empty() ? 0 : au.staticModel.samplingRates.begin()->value) };
		size_t p = 0;
		for (auto const& sp : arr(a, "streamPortInputs"))
			readStreamPort(sp, au.streamPortInputs[indexOf(sp, p++)], strings);
		p = 0;
		for (auto const& sp : arr(a, "streamPortOutputs"))
			readStreamPort(sp, au.streamPortOutputs[indexOf(sp, p++)], strings);
	}
	i = 0;
	for (auto const& s : arr(j, "streamInputs"))
	{
		auto& node = cfg.streamInputs[indexOf(s, i++)];
		readStream(s, node, node.dynamicModel, strings);
		// A listener's input always has its stream info (the defaults when the file gives none).
		if (!node.dynamicModel.streamDynamicInfo)
			node.dynamicModel.streamDynamicInfo = StreamDynamicInfo{};
		if (s.contains("connection"))
		{
			auto const& c = s["connection"];
			node.dynamicModel.connectionInfo.talkerStream = StreamIdentification{ UniqueIdentifier{ num<uint64_t>(c, "talkerId") }, num<uint16_t>(c, "talkerStreamIndex") };
			node.dynamicModel.connectionInfo.state = indexOfName(str(c, "state", "Connected"), ConnectionStates, 3, "connection state");
		}
		if (s.contains("counters"))
			node.dynamicModel.counters = countersFrom(s["counters"]);
	}
	i = 0;
	for (auto const& s : arr(j, "streamOutputs"))
	{
		auto& node = cfg.streamOutputs[indexOf(s, i++)];
		readStream(s, node, node.dynamicModel, strings);
		if (s.contains("presentationTimeOffset"))
			node.dynamicModel.presentationTimeOffset = num<int64_t>(s, "presentationTimeOffset");
		if (s.contains("signalPresence"))
			node.dynamicModel.signalPresence = num<uint64_t>(s, "signalPresence");
		if (s.contains("counters"))
		{
			auto const& c = s["counters"];
			StreamOutputCounters counters;
			counters.counterType = num<int>(c, "type", 2);
			counters.counters = countersFrom(c.value("values", json::object()));
			for (auto const& [k, v] : counters.counters)
				counters.validFlags |= static_cast<uint32_t>(k);
			node.dynamicModel.counters = counters;
		}
	}
	i = 0;
	for (auto const& a : arr(j, "avbInterfaces"))
	{
		auto& node = cfg.avbInterfaces[indexOf(a, i++)];
		node.dynamicModel.objectName = AvdeccFixedString{ str(a, "name") };
		node.staticModel.localizedDescription = strings.add(str(a, "description"));
		node.staticModel.macAddress = parseMac(a.value("macAddress", json()));
		node.dynamicModel.macAddress = node.staticModel.macAddress;
		node.dynamicModel.clockIdentity = UniqueIdentifier{ num<uint64_t>(a, "clockIdentity") };
		node.dynamicModel.gptpGrandmasterID = UniqueIdentifier{ num<uint64_t>(a, "grandmasterId") };
		node.dynamicModel.gptpDomainNumber = num<uint8_t>(a, "domainNumber");
		AvbInterfaceInfo info;
		info.propagationDelay = num<uint32_t>(a, "propagationDelay");
		node.dynamicModel.avbInterfaceInfo = info;
		AsPath path;
		for (auto const& id : arr(a, "asPath"))
			path.sequence.push_back(UniqueIdentifier{ parseNumber(id) });
		node.dynamicModel.asPath = path;
	}
	i = 0;
	for (auto const& c : arr(j, "clockSources"))
	{
		auto& node = cfg.clockSources[indexOf(c, i++)];
		node.dynamicModel.objectName = AvdeccFixedString{ str(c, "name") };
		node.staticModel.localizedDescription = strings.add(str(c, "description"));
		node.staticModel.clockSourceType = indexOfName(str(c, "type", "Internal"), ClockSourceTypes, 3, "clock source type");
		node.staticModel.clockSourceLocationIndex = num<uint16_t>(c, "locationIndex");
	}
	i = 0;
	for (auto const& c : arr(j, "clockDomains"))
	{
		auto& node = cfg.clockDomains[indexOf(c, i++)];
		node.dynamicModel.objectName = AvdeccFixedString{ str(c, "name") };
		node.staticModel.localizedDescription = strings.add(str(c, "description"));
		for (auto const& s : arr(c, "clockSources"))
		{
			auto index = static_cast<uint16_t>(parseNumber(s));
			if (cfg.clockSources.count(index) == 0)
				fail("clock domain refers to unknown clock source " + std::to_string(index));
			node.staticModel.clockSources.push_back(index);
		}
		node.dynamicModel.clockSourceIndex = num<uint16_t>(c, "currentClockSource", node.staticModel.clockSources.empty() ? 0 : node.staticModel.clockSources.front());
	}
	i = 0;
	for (auto const& m : arr(j, "memoryObjects"))
	{
		auto& node = cfg.memoryObjects[indexOf(m, i++)];
		node.dynamicModel.objectName = AvdeccFixedString{ str(m, "name") };
		node.staticModel.localizedDescription = strings.add(str(m, "description"));
		node.staticModel.memoryObjectType = num<int>(m, "type");
		node.staticModel.startAddress = num<uint64_t>(m, "startAddress");
		node.staticModel.maximumLength = num<uint64_t>(m, "maximumLength");
		node.dynamicModel.length = num<uint64_t>(m, "length");
	}
}

ordered_json writeConfiguration(ConfigurationNode const& cfg)
{
	ordered_json j;
	j["index"] = cfg.descriptorIndex;
	j["name"] = cfg.dynamicModel.objectName.str;
	auto strings = ordered_json::array();
	for (auto const& [offset, value] : cfg.dynamicModel.localizedStrings)
	{
		while (strings.size() < offset)
			strings.push_back("");
		strings.push_back(value.str);
	}
	j["strings"] = strings;
	j["description"] = resolve(cfg, cfg.staticModel.localizedDescription);
	auto units = ordered_json::array();
	for (auto const& [index, au] : cfg.audioUnits)
	{
		ordered_json a;
		a["index"] = index;
		a["name"] = au.dynamicModel.objectName.str;
		a["description"] = resolve(cfg, au.staticModel.localizedDescription);
		a["clockDomainIndex"] = au.staticModel.clockDomainIndex;
		auto rates = ordered_json::array();
		for (auto const& r : au.staticModel.samplingRates)
			rates.push_back(r.value);
		a["samplingRates"] = rates;
		a["currentSamplingRate"] = au.dynamicModel.currentSamplingRate.value;
		auto inputs = ordered_json::array();
		for (auto const& [pi, p] : au.streamPortInputs)
			inputs.push_back(writeStreamPort(p, cfg));
		a["streamPortInputs"] = inputs;
		auto outputs = ordered_json::array();
		for (auto const& [pi, p] : au.streamPortOutputs)
			outputs.push_back(writeStreamPort(p, cfg));
		a["streamPortOutputs"] = outputs;
		units.push_back(a);
	}
	j["audioUnits"] = units;
	auto inputs = ordered_json::array();
	for (auto const& [index, s] : cfg.streamInputs)
	{
		ordered_json o;
		writeStream(o, s, s.dynamicModel, cfg);
		auto const& ci = s.dynamicModel.connectionInfo;
		if (ci.state != 0)
			o["connection"] = { { "talkerId", toHex(ci.talkerStream.entityID.value) }, { "talkerStreamIndex", ci.talkerStream.streamIndex }, { "state", ConnectionStates[ci.state] } };
		if (!s.dynamicModel.counters.empty())
			o["counters"] = countersTo(s.dynamicModel.counters);
		inputs.push_back(o);
	}
	j["streamInputs"] = inputs;
	auto outputs = ordered_json::array();
	for (auto const& [index, s] : cfg.streamOutputs)
	{
		ordered_json o;
		writeStream(o, s, s.dynamicModel, cfg);
		o["presentationTimeOffset"] = s.dynamicModel.presentationTimeOffset;
		if (s.dynamicModel.signalPresence)
			o["signalPresence"] = *s.dynamicModel.signalPresence;
		if (s.dynamicModel.counters)
			o["counters"] = { { "type", s.dynamicModel.counters->counterType }, { "values", countersTo(s.dynamicModel.counters->counters) } };
		outputs.push_back(o);
	}
	j["streamOutputs"] = outputs;
	auto avbs = ordered_json::array();
	for (auto const& [index, a] : cfg.avbInterfaces)
	{
		ordered_json o;
		o["index"] = index;
		o["name"] = a.dynamicModel.objectName.str;
		o["description"] = resolve(cfg, a.staticModel.localizedDescription);
		o["macAddress"] = macToString(a.staticModel.macAddress);
		o["clockIdentity"] = toHex(a.dynamicModel.clockIdentity.value);
		o["grandmasterId"] = toHex(a.dynamicModel.gptpGrandmasterID.value);
		o["domainNumber"] = a.dynamicModel.gptpDomainNumber;
		o["propagationDelay"] = a.dynamicModel.avbInterfaceInfo ? a.dynamicModel.avbInterfaceInfo->propagationDelay : 0;
		auto path = ordered_json::array();
		if (a.dynamicModel.asPath)
			for (auto const& id : a.dynamicModel.asPath->sequence)
				path.push_back(toHex(id.value));
		o["asPath"] = path;
		avbs.push_back(o);
	}
	j["avbInterfaces"] = avbs;
	auto sources = ordered_json::array();
	for (auto const& [index, c] : cfg.clockSources)
		sources.push_back({ { "index", index }, { "name", c.dynamicModel.objectName.str }, { "description", resolve(cfg, c.staticModel.localizedDescription) }, { "type", c.staticModel.clockSourceType >= 0 && c.staticModel.clockSourceType < 3 ? ClockSourceTypes[c.staticModel.clockSourceType] : "Internal" }, { "locationIndex", c.staticModel.clockSourceLocationIndex } });
	j["clockSources"] = sources;
	auto domains = ordered_json::array();
	for (auto const& [index, c] : cfg.clockDomains)
		domains.push_back({ { "index", index }, { "name", c.dynamicModel.objectName.str }, { "description", resolve(cfg, c.staticModel.localizedDescription) }, { "clockSources", c.staticModel.clockSources }, { "currentClockSource", c.dynamicModel.clockSourceIndex } });
	j["clockDomains"] = domains;
	auto memories = ordered_json::array();
	for (auto const& [index, m] : cfg.memoryObjects)
		memories.push_back({ { "index", index }, { "name", m.dynamicModel.objectName.str }, { "description", resolve(cfg, m.staticModel.localizedDescription) }, { "type", m.staticModel.memoryObjectType }, { "startAddress", m.staticModel.startAddress }, { "maximumLength", m.staticModel.maximumLength }, { "length", m.dynamicModel.length } });
	j["memoryObjects"] = memories;
	return j;
}

LoadResult readFile(std::string const& path, json& out)
{
	LoadResult r;
	std::ifstream f(path, std::ios::binary);
	if (!f)
	{
		r.error = DeserializationError::OpenFailed;
		r.message = "Cannot open file: " + path;
		return r;
	}
	std::stringstream ss;
	ss << f.rdbuf();
	try
	{
		out = json::parse(ss.str());
	}
	catch (json::exception const& e)
	{
		r.error = DeserializationError::ParseError;
		r.message = e.what();
	}
	return r;
}

// Reads the file as JSON, then read(doc, r) fills r.entities; a failure of either becomes r's error.
template<typename Read>
LoadResult load(std::string const& path, Read read)
{
	json doc;
	auto r = readFile(path, doc);
	if (r.error != DeserializationError::NoError)
		return r;
	try
	{
		read(doc, r);
	}
	catch (ParseFailure const& f)
	{
		r.error = f.error;
		r.message = f.message;
		r.entities.clear();
	}
	catch (std::exception const& ex)
	{
		r.error = DeserializationError::ParseError;
		r.message = ex.what();
		r.entities.clear();
	}
	return r;
}
} // namespace

std::string resolve(ConfigurationNode const& cfg, LocalizedStringReference ref)
{
	if (!ref.isValid())
		return {};
	auto it = cfg.dynamicModel.localizedStrings.find(ref.getGlobalOffset());
	return it == cfg.dynamicModel.localizedStrings.end() ? std::string{} : it->second.str;
}

std::string toHex(uint64_t v)
{
	char buf[19];
	std::snprintf(buf, sizeof(buf), "0x%016llX", static_cast<unsigned long long>(v));
	return buf;
}

uint64_t parseId(json const& j)
{
	return parseNumber(j);
}

ConfigurationNode* ControlledEntity::configuration(uint16_t index)
{
	auto it = entityNode.configurations.find(index);
	return it == entityNode.configurations.end() ? nullptr : &it->second;
}

StreamPortNode* ConfigurationNode::streamPort(uint16_t index, bool input)
{
	for (auto& [ai, au] : audioUnits)
	{
		if (input && au.streamPortInputs.count(index))
			return &au.streamPortInputs[index];
		if (!input && au.streamPortOutputs.count(index))
			return &au.streamPortOutputs[index];
	}
	return nullptr;
}

void ControlledEntity::finalize()
{
	// Descriptor types as numbered by IEEE 1722.1 (ENTITY 0x0000 ... MEMORY_OBJECT 0x000b ...).
	entityNode.descriptorType = 0x0000;
	for (auto& [ci, cfg] : entityNode.configurations)
	{
		cfg.descriptorType = 0x0001;
		cfg.descriptorIndex = ci;
		cfg.dynamicModel.isActiveConfiguration = ci == currentConfigurationIndex();
		cfg.audioClusters.clear();
		for (auto& [ai, au] : cfg.audioUnits)
		{
			au.descriptorType = 0x0002;
			au.descriptorIndex = ai;
			auto fill = [&cfg](auto& ports, int type) {
				for (auto& [pi, p] : ports)
				{
					p.descriptorType = type;
					p.descriptorIndex = pi;
					for (auto& [k, c] : p.audioClusters)
					{
						c.descriptorType = 0x0014;
						c.descriptorIndex = k;
						cfg.audioClusters[k] = &c;
					}
					for (auto& [k, m] : p.audioMaps)
					{
						m.descriptorType = 0x0015;
						m.descriptorIndex = k;
					}
				}
			};
			fill(au.streamPortInputs, 0x000e);
			fill(au.streamPortOutputs, 0x000f);
		}
		for (auto& [k, n] : cfg.streamInputs)
			n.descriptorType = 0x0005, n.descriptorIndex = k;
		for (auto& [k, n] : cfg.streamOutputs)
			n.descriptorType = 0x0006, n.descriptorIndex = k;
		for (auto& [k, n] : cfg.avbInterfaces)
			n.descriptorType = 0x0009, n.descriptorIndex = k;
		for (auto& [k, n] : cfg.clockSources)
			n.descriptorType = 0x000a, n.descriptorIndex = k;
		for (auto& [k, n] : cfg.memoryObjects)
			n.descriptorType = 0x000b, n.descriptorIndex = k;
		for (auto& [k, n] : cfg.clockDomains)
		{
			n.descriptorType = 0x0024;
			n.descriptorIndex = k;
			if (n.mediaClockChain.empty())
			{
				MediaClockChainNode mc;
				mc.entityID = entity.entityID;
				mc.clockDomainIndex = k;
				mc.clockSourceIndex = n.dynamicModel.clockSourceIndex;
				n.mediaClockChain.push_back(mc);
			}
		}
	}
}

std::unique_ptr<ControlledEntity> entityFromJson(json const& j)
{
	if (!j.is_object())
		fail("an entity must be an object");
	auto e = std::make_unique<ControlledEntity>();
	if (!j.contains("entityId"))
		fail("entity without 'entityId'");
	e->entity.entityID = UniqueIdentifier{ parseNumber(j["entityId"]) };
	e->entity.entityModelID = UniqueIdentifier{ num<uint64_t>(j, "entityModelId") };
	e->entity.entityCapabilities = bitsFrom(j.value("entityCapabilities", json::array({ "AemSupported", "ClassASupported", "GptpSupported" })), EntityBits);
	e->entity.talkerCapabilities = bitsFrom(j.value("talkerCapabilities", json()), TalkerBits);
	e->entity.listenerCapabilities = bitsFrom(j.value("listenerCapabilities", json()), ListenerBits);
	e->entity.controllerCapabilities = bitsFrom(j.value("controllerCapabilities", json()), ControllerBits);
	size_t i = 0;
	for (auto const& itf : arr(j, "interfaces"))
	{
		auto& info = e->entity.interfacesInformation[indexOf(itf, i++)];
		info.macAddress = parseMac(itf.value("macAddress", json()));
		if (itf.contains("grandmasterId"))
			info.gptpGrandmasterID = parseNumber(itf["grandmasterId"]);
		if (itf.contains("domainNumber"))
			info.gptpDomainNumber = static_cast<uint8_t>(parseNumber(itf["domainNumber"]));
	}
	auto& dyn = e->entityNode.dynamicModel;
	dyn.entityName = AvdeccFixedString{ str(j, "name") };
	dyn.groupName = AvdeccFixedString{ str(j, "groupName") };
	dyn.firmwareVersion = AvdeccFixedString{ str(j, "firmwareVersion") };
	dyn.serialNumber = AvdeccFixedString{ str(j, "serialNumber") };
	dyn.currentConfiguration = num<uint16_t>(j, "currentConfiguration");
	if (j.contains("counters"))
		dyn.counters = countersFrom(j["counters"]);
	auto vendor = str(j, "vendorName");
	auto model = str(j, "modelName");
	i = 0;
	for (auto const& c : arr(j, "configurations"))
	{
		auto& cfg = e->entityNode.configurations[indexOf(c, i++)];
		readConfiguration(c, cfg);
		StringTable strings{ cfg };
		e->entityNode.staticModel.vendorNameString = strings.add(vendor);
		e->entityNode.staticModel.modelNameString = strings.add(model);
	}
	if (!e->entityNode.configurations.empty() && !e->configuration(dyn.currentConfiguration))
		fail("current configuration " + std::to_string(dyn.currentConfiguration) + " does not exist");
	for (auto const& [ci, cfg] : e->entityNode.configurations)
	{
		e->entity.listenerStreamSinks = static_cast<uint16_t>(std::max<size_t>(e->entity.listenerStreamSinks, cfg.streamInputs.size()));
		e->entity.talkerStreamSources = static_cast<uint16_t>(std::max<size_t>(e->entity.talkerStreamSources, cfg.streamOutputs.size()));
	}
	if (j.contains("calvetro"))
	{
		auto const& c = j["calvetro"];
		CalvetroInfo info;
		info.specificationVersion.value = parseVersion(c.value("specificationVersion", json("1.2.0.0")));
		info.featuresFlags = bitsFrom(c.value("features", json()), CalvetroFeatureBits);
		e->calvetroInfo = info;
	}
	if (j.contains("compatibility"))
	{
		auto const& c = j["compatibility"];
		e->compatibilityFlags = bitsFrom(c.value("flags", json()), CompatibilityBits);
		if (c.contains("calvetroVersion"))
			e->calvetroCompatibilityVersion.value = parseVersion(c["calvetroVersion"]);
	}
	if (j.contains("systemId"))
	{
		auto const& s = j["systemId"];
		e->calvetroDynamicState.systemUniqueID = UniqueIdentifier{ num<uint64_t>(s, "id") };
		e->calvetroDynamicState.systemName = AvdeccFixedString{ str(s, "name") };
	}
	e->diagnostics.redundancyWarning = flag(j, "redundancyWarning");
	e->subscribedToUnsolicitedNotifications = flag(j, "subscribedToUnsolicitedNotifications", true);
	e->finalize();
	return e;
}

ordered_json entityToJson(ControlledEntity const& e)
{
	ordered_json j;
	j["entityId"] = toHex(e.entity.entityID.value);
	j["entityModelId"] = toHex(e.entity.entityModelID.value);
	j["name"] = e.entityNode.dynamicModel.entityName.str;
	j["groupName"] = e.entityNode.dynamicModel.groupName.str;
	j["firmwareVersion"] = e.entityNode.dynamicModel.firmwareVersion.str;
	j["serialNumber"] = e.entityNode.dynamicModel.serialNumber.str;
	if (auto const* cfg = const_cast<ControlledEntity&>(e).currentConfiguration())
	{
		j["vendorName"] = resolve(*cfg, e.entityNode.staticModel.vendorNameString);
		j["modelName"] = resolve(*cfg, e.entityNode.staticModel.modelNameString);
	}
	j["entityCapabilities"] = bitsTo(e.entity.entityCapabilities, EntityBits);
	j["talkerCapabilities"] = bitsTo(e.entity.talkerCapabilities, TalkerBits);
	j["listenerCapabilities"] = bitsTo(e.entity.listenerCapabilities, ListenerBits);
	j["controllerCapabilities"] = bitsTo(e.entity.controllerCapabilities, ControllerBits);
	auto interfaces = ordered_json::array();
	for (auto const& [index, info] : e.entity.interfacesInformation)
	{
		ordered_json o{ { "index", index }, { "macAddress", macToString(info.macAddress) } };
		if (info.gptpGrandmasterID)
			o["grandmasterId"] = toHex(*info.gptpGrandmasterID);
		if (info.gptpDomainNumber)
			o["domainNumber"] = *info.gptpDomainNumber;
		interfaces.push_back(o);
	}
	j["interfaces"] = interfaces;
	if (e.calvetroInfo)
		j["calvetro"] = { { "specificationVersion", e.calvetroInfo->specificationVersion.toString() }, { "features", bitsTo(e.calvetroInfo->featuresFlags, CalvetroFeatureBits) } };
	j["compatibility"] = { { "flags", bitsTo(e.compatibilityFlags, CompatibilityBits) }, { "calvetroVersion", e.calvetroCompatibilityVersion.toString() } };
	if (e.calvetroDynamicState.systemUniqueID)
		j["systemId"] = { { "id", toHex(e.calvetroDynamicState.systemUniqueID->value) }, { "name", e.calvetroDynamicState.systemName ? e.calvetroDynamicState.systemName->str : std::string{} } };
	j["redundancyWarning"] = e.diagnostics.redundancyWarning;
	j["subscribedToUnsolicitedNotifications"] = e.subscribedToUnsolicitedNotifications;
	if (!e.entityNode.dynamicModel.counters.empty())
		j["counters"] = countersTo(e.entityNode.dynamicModel.counters);
	j["currentConfiguration"] = e.entityNode.dynamicModel.currentConfiguration;
	auto configurations = ordered_json::array();
	for (auto const& [index, cfg] : e.entityNode.configurations)
		configurations.push_back(writeConfiguration(cfg));
	j["configurations"] = configurations;
	return j;
}

LoadResult loadNetworkState(std::string const& path, bool binary)
{
	return load(path, [](json& doc, LoadResult& r) {
		if (!doc.is_object() || !doc.contains("entities") || !doc["entities"].is_array())
			fail("a network-state file is an object with an 'entities' array");
		for (auto const& e : doc["entities"])
			r.entities.push_back(entityFromJson(e));
	});
}

LoadResult loadEntityFile(std::string const& path, bool binary)
{
	return load(path, [](json& doc, LoadResult& r) {
		if (!doc.is_object() || !doc.contains("entity"))
			fail("an entity file is an object with an 'entity' member");
		r.entities.push_back(entityFromJson(doc["entity"]));
	});
}

LoadResult loadEntityModelFile(std::string const& path)
{
	return load(path, [](json& doc, LoadResult& r) {
		if (!doc.is_object() || !doc.contains("entityModel") || !doc["entityModel"].is_object())
			fail("an entity-model file is an object with an 'entityModel' member");
		auto model = doc["entityModel"];
		model["entityId"] = "0x0";
		r.entities.push_back(entityFromJson(model));
	});
}

SerializationError saveNetworkState(std::string const& path, std::vector<ControlledEntity const*> const& entities, std::string const& dumpSource, std::string& message)
{
	ordered_json doc;
	doc["dumpSource"] = dumpSource;
	auto list = ordered_json::array();
	for (auto const* e : entities)
		list.push_back(entityToJson(*e));
	doc["entities"] = list;
	std::ofstream f(path, std::ios::binary | std::ios::trunc);
	if (!f)
	{
		message = "Cannot write file: " + path;
		return SerializationError::FileWriteError;
	}
	f << doc.dump(2);
	return f ? SerializationError::NoError : SerializationError::FileWriteError;
}
} // namespace stub
