/*
 * Runs actions through a queue and can drop those still pending.
 */
namespace Model.Utils;

public interface ICommandQueue
{
    void Run(Action action);
    void ClearPendingActions();
}
