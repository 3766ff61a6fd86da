/*
 * Carries an output stream's presentation time as a single record.
 */
namespace Model.StreamInfo;

public record OutputStreamDynamicInfo(PresentationTime PresentationTime);
