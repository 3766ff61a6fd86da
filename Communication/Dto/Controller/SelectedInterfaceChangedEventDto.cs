/*
 * Immutable event record pairing an Index with the InterfaceId now selected for it.
 */
namespace Communication.Dto.Controller;

public record SelectedInterfaceChangedEventDto(UInt32 Index, String InterfaceId);
