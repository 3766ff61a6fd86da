/*
 * Device connection states; Connected is first and so is the enum's default value.
 */
namespace ViewModels.CommonObservables;

public enum ConnectionState
{
    Connected,
    Disconnected,
    Unavailable,
    Error
}
