/*
 * Describes an offline endpoint solely by the port number it uses.
 */
namespace Communication.Interfaces.Controller;

public record OfflineEndpointInfo(int Port);
