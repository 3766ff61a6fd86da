/*
 * Kinds of stream connection; Unknown is the default zero value.
 */
namespace Model.StreamConnections;

public enum StreamConnectionType
{
    Unknown,
    Audio,
    CRF,
    Redundant
}
