/*
 * Holds preloaded device entities for network state, paired with a path.
 */
using System.Collections.Generic;
using Communication.Dto.Controller;

namespace Model.Import;

public readonly record struct NetworkStateData(List<PreloadEntityDto> Devices, string Path);
