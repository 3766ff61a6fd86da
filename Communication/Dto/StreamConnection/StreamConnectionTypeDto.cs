/*
 * Connection kinds; the upper-case names alias Unknown, Audio and Crf with equal values.
 */
namespace Communication.Dto.StreamConnection;

public enum StreamConnectionTypeDto
{
    Unknown,
    Audio,
    Crf,
    UNKNOWN = Unknown,
    AUDIO = Audio,
    CRF = Crf,
}
