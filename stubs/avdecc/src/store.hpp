// Stand-in for the native library "avdecc": the network-state file (plain JSON of this stand-in's own shape,
// see README of stubs/avdecc) read into ControlledEntity objects and written back from them.
#pragma once
#include "model.hpp"
#include <nlohmann/json.hpp>
#include <memory>
#include <string>
#include <vector>

namespace stub
{
// Values of the DeserializationError / SerializationError enums of the bindings.
enum class DeserializationError : int
{
	NoError = 0,
	OpenFailed = 1,
	ParseError = 2,
	DuplicateEntityID = 3,
};
enum class SerializationError : int
{
	NoError = 0,
	PartialSuccess = 1,
	FileWriteError = 2,
};
// DeserializationResult / SerializationResult of the bindings: an error value of the enums above and its message.
struct Result
{
	int error;
	std::string message;
};

struct LoadResult
{
	DeserializationError error = DeserializationError::NoError;
	std::string message;
	std::vector<std::unique_ptr<ControlledEntity>> entities;
};

// Reads a network-state file ({"entities": [...]}) or a single entity file ({"entity": {...}}).
// The stand-in's binary form is this JSON: an export asked as binary is written as JSON, and a file
// read as binary is read as JSON (ParseError when it is not one, OpenFailed when it cannot be opened).
LoadResult loadNetworkState(std::string const& path, bool binary);
LoadResult loadEntityFile(std::string const& path, bool binary);
// Reads an entity-model file ({"entityModel": {...}}) into one entity of id 0.
LoadResult loadEntityModelFile(std::string const& path);
std::unique_ptr<ControlledEntity> entityFromJson(nlohmann::json const& j);
nlohmann::ordered_json entityToJson(ControlledEntity const& e);
SerializationError saveNetworkState(std::string const& path, std::vector<ControlledEntity const*> const& entities, std::string const& dumpSource, std::string& message);

std::string toHex(uint64_t v);
uint64_t parseId(nlohmann::json const& j);
// The text of a localized string of the configuration (empty when there is none).
std::string resolve(ConfigurationNode const& cfg, LocalizedStringReference ref);
} // namespace stub
