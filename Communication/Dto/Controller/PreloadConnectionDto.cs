namespace Communication.Dto.Controller;

/// <summary>
/// The talker stream a preloaded listener stream is bound to.
/// </summary>
public record PreloadConnectionDto(UInt64 TalkerEntityId, UInt32 TalkerStreamIndex);
