/*
 * Reads every JSON file under a directory tree as a list of devices and turns each device into one
 * entry with a flat list of configurations, each pointing to a .galrilor file. ParseDto builds the
 * device path and gathers configurations from the device and from each model variant through
 * ParseConfigs. A device left with none gets a single "Default" configuration.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using Newtonsoft.Json;

namespace EntityModels;

public record EntityModelEntry(string Vendor, string Type, IEnumerable<EntityModelConfigEntry> Configurations)
{
    /// <summary>
    /// Entries built by ParseDto always have at least one configuration, so First does not throw
    /// for them.
    /// </summary>
    public EntityModelConfigEntry DefaultConfig => Configurations.First();
}

public record EntityModelConfigEntry(uint Index, string Name, string? Model, string Path)
{
    public override string ToString() => Name;
}

public static class EntityModelsParser {
    public static IEnumerable<EntityModelEntry> Parse(string entityModelsDir){
        // Evaluation is lazy, and PLINQ without AsOrdered does not keep file or device order.
        return Directory.EnumerateFiles(entityModelsDir, "*.json", SearchOption.AllDirectories)
            .AsParallel()
            .SelectMany(jsonFile =>
            {
                var jsonContent =File.ReadAllText(jsonFile);
                var jsonDirInfo =Directory.GetParent(jsonFile);
                // Unknown JSON properties throw, and the top level must be an array.
                var data = JsonConvert.DeserializeObject<IEnumerable<EntityModelDto>>(
                    jsonContent, new JsonSerializerSettings()
                    {
                        MissingMemberHandling = MissingMemberHandling.Error
                    });

                return data.Select(dto => ParseDto(jsonDirInfo.FullName, dto));
            });
    }

    private static EntityModelEntry ParseDto(string jsonPath, EntityModelDto dto)
    {
        // Variant paths are appended with no separator: dir "/m", Type "Lamp", variant "Pro"
        // without Path gives "/m/Lamp_Pro.galrilor".
        var devicePath = Path.Join(jsonPath, dto.Path ?? dto.Type);
        var configs = new List<EntityModelConfigEntry>();

        configs.AddRange(ParseConfigs(devicePath,null, null,dto.ConfigDetails,dto.Configs));
        if (dto.Models != null) {
            configs.AddRange(dto.Models.SelectMany(modelDto =>{
                var config = modelDto.Value;
                var name = modelDto.Key;
                var path = (config.Path ?? "_" + name);
                var modelNamePrefix = string.Empty;
                var displayedModelName = config.IsDefault || config.HideName? string.Empty : name + " ";
                // Here modelNamePrefix receives the variant's shown name, so variant "Pro" with
                // config "A" yields "Pro A". With no configurations it yields "Pro", or throws if
                // the name is hidden.
                return ParseConfigs(devicePath + path, modelNamePrefix, displayedModelName, config.ConfigDetails, config.Configs);
            }));
        }

        if (configs.Count == 0) {
            configs.Add(new EntityModelConfigEntry(0, "Default",null, devicePath + ".galrilor"));
        }
        
        return new EntityModelEntry(dto.Vendor,dto.Type, configs);
    }

    private static List<EntityModelConfigEntry> ParseConfigs(string path,string? displayedModelName, string? modelNamePrefix, Dictionary<string, EntityModelConfigDto> configDetails, string[]? configs)
    {
        var result = new List<EntityModelConfigEntry>();
        if (configDetails != null) {
            foreach (var config in configDetails) {
                var subPath = config.Value.Path ?? string.Empty;
                result.Add(new EntityModelConfigEntry(config.Value.Index, modelNamePrefix + config.Key, displayedModelName, path + subPath + ".galrilor"));
            }
        }

        if (configs != null) {
            // Counts from 0 within this call, apart from ConfigDetails indices.
            uint index = 0;
            foreach(var config in configs){
                result.Add(new EntityModelConfigEntry(index++, modelNamePrefix + config, displayedModelName, path + ".galrilor"));
            }
        }

        // A null prefix comes only from the device level, and ParseDto then supplies "Default".
        if (result.Count == 0 && modelNamePrefix != null) {
            if (modelNamePrefix.Length == 0) {
                throw new JsonException($"{path} configuration error: Cannot use HideName or IsDefault without configurations");
            }

            result.Add(new EntityModelConfigEntry(0, modelNamePrefix.TrimEnd(),displayedModelName, path + ".galrilor"));
        }
        return result;
    }
}
