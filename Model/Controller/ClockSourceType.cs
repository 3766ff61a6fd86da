/*
 * Kinds of clock source: internal, external, or taken from an input stream.
 */
namespace Model.Controller;

public enum ClockSourceType
{
    Internal,
    External,
    ClockInputStream,
    AudioInputStream
}
