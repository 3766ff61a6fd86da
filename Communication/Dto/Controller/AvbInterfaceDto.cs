/*
 * Positional record with an interface's MAC address, clock identity, propagation delay and path
 * list.
 */
using System.Collections.Generic;

namespace Communication.Dto.Controller;

public record AvbInterfaceDto
(ulong macAddress, ulong clockIdentity, uint propagationDelay, List<ulong> asPath);
