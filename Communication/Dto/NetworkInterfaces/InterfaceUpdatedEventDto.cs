/*
 * Event data with the same fields as the added-interface event, for an updated interface.
 */
using System.Collections.Generic;

namespace Communication.Dto.NetworkInterfaces;

public record InterfaceUpdatedEventDto(
  string interfaceId,
  string description,
  string macAddress,
  string alias,
  bool isConnected,
  bool isEnabled,
  List<string> ipAddresses);
