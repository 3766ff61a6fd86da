/*
 * Stops and starts the reconnectable services, each step awaited as a task.
 */
namespace Model;

public interface IServicesManager
{
    Task StopReconnectableServices();
    Task StartReconnectableServices();
}
