/*
 * Positional record describing one stream: its index, interface number, redundant stream indexes,
 * supported formats, name and signaling flag.
 */
using System.Collections.Generic;

namespace Communication.Dto.Controller;

public record AvbStreamDto(uint index, uint avbInterface,
    ICollection<uint> redundantStreamIndexes, ICollection<ulong> supportedFormats, string defaultName, bool signalingSupported);
