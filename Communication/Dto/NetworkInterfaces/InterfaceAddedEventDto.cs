/*
 * Event data for an added interface: its ID, description, MAC address, alias, connected and
 * enabled flags, and IP addresses.
 */
using System.Collections.Generic;

namespace Communication.Dto.NetworkInterfaces;

/// <summary>
/// Record equality compares ipAddresses by list reference, not element by element.
/// </summary>
public record InterfaceAddedEventDto(
  string interfaceId,
  string description,
  string macAddress,
  string alias,
  bool isConnected,
  bool isEnabled,
  List<string> ipAddresses);
