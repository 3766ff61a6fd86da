/*
 * Operation mode, where Indeterminate is the default value because it is first.
 */
namespace Model.OnlineMode;

public enum OperationMode
{
    Indeterminate,
    Online,
    Offline
}
