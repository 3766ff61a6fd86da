/*
 * Output-side counterpart with the same three fields; its RedundantIndexes set stays mutable after
 * construction.
 */
namespace Communication.Dto.Controller;

public record PreloadOutputStreamInfoDto(UInt64 CurrentFormat,
                                         UInt32 AvbInterfaceIndex,
                                         HashSet<UInt32> RedundantIndexes);
