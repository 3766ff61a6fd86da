/*
 * Where an error counter applies: the whole device or one network interface.
 */
namespace Model.Counters;

public enum ErrorContext
{
    Device,
    PrimaryInterface,
    SecondaryInterface
}
