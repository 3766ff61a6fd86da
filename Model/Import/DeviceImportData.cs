/*
 * Pairs a list of preloaded device entities with a path string.
 */
using System.Collections.Generic;
using Communication.Dto.Controller;

namespace Model.Import;

public readonly record struct DeviceImportData(List<PreloadEntityDto> Devices, string Path);
