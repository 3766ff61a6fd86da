/*
 * Four clock source kinds; ClockSourceTypeInternal is an alias equal to Internal.
 */
namespace Communication.Dto.Controller;

public enum ClockSourceTypeDto
{
    Internal,
    External,
    ClockInputStream,
    AudioInputStream,
    ClockSourceTypeInternal = Internal,
}
