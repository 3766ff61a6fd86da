/*
 * Immutable record holding an input stream's CurrentFormat, AvbInterfaceIndex and its set of
 * RedundantIndexes.
 */
namespace Communication.Dto.Controller;

public record PreloadInputStreamInfoDto(UInt64 CurrentFormat,
                                        UInt32 AvbInterfaceIndex,
                                        HashSet<UInt32> RedundantIndexes);
