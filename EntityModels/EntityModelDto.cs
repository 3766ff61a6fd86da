/*
 * Records that Newtonsoft.Json fills from entity model JSON: a device with its own configurations
 * and named model variants, each variant with its own configurations.
 */
using System.Collections.Generic;

namespace EntityModels;

public record EntityModelDto(string Vendor, string Type, string Path, 
    string[] Configs, Dictionary<string, EntityModelConfigDto> ConfigDetails, 
    Dictionary<string, EntityModelVariantDto> Models) {
}

public record EntityModelVariantDto(bool IsDefault, bool HideName, string Path,
    string[] Configs, Dictionary<string, EntityModelConfigDto> ConfigDetails) {}

public record EntityModelConfigDto(uint Index, string Path) {}
