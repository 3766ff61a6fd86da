/*
 * Event data naming only the ID of a removed interface.
 */
namespace Communication.Dto.NetworkInterfaces;

public record InterfaceRemovedEventDto(string interfaceId);
