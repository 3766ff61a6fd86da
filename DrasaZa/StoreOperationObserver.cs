/*
 * Tracks one operation on one entity by filtering controller callbacks against the stored entity
 * id and OperationId. Matching progress callbacks raise ProgressUpdated with the percentage, and a
 * matching completion raises Finished with true on success. If the entity goes offline before
 * completion, Finished is raised with false instead.
 */
using ControllerServiceModel;

namespace DrasaZa;

public class StoreOperationObserver : ControllerObserver
{
    /// <summary>
    /// Logger is fetched from NLog on every access rather than cached.
    /// </summary>
    public override NLog.Logger Logger => NLog.LogManager.GetCurrentClassLogger();

    private readonly ulong _entityId;
    /// <summary>
    /// Set on completion so a later offline callback does not raise Finished again.
    /// </summary>
    private bool _finished;

    public event EventHandler<float>? ProgressUpdated;

    public event EventHandler<bool>? Finished;

    public StoreOperationObserver(ulong entityId)
    {
        _entityId = entityId;
    }

    /// <summary>
    /// While this is null, the lifted comparison with operationID is false, so no callback matches.
    /// </summary>
    public ushort? OperationId { get; set; }

    public override void onOperationProgress(la.avdecc.controller.Controller controller,
        la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.model.DescriptorType descriptorType,
        ushort descriptorIndex, ushort operationID, float percentComplete)
    {
        Logger.Debug($"onOperationProgress {Utils.EntityIdToHex(GetEntityId(entity))} {percentComplete}%");
        if (operationID == OperationId && _entityId == GetEntityId(entity))
        {
            ProgressUpdated?.Invoke(this, percentComplete);
        }
    }

    public override void onOperationCompleted(la.avdecc.controller.Controller controller,
        la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.model.DescriptorType descriptorType,
        ushort descriptorIndex, ushort operationID, bool failed)
    {
        Logger.Debug("onOperationCompleted " + Utils.EntityIdToHex(GetEntityId(entity)) + " " +
                     (failed ? "failed" : "success"));
        if (operationID == OperationId && _entityId == GetEntityId(entity))
        {
            _finished = true;
            // A repeated completion callback would raise Finished again, because _finished only
            // guards the offline path.
            Finished?.Invoke(this, !failed);
        }
    }

    public override void onEntityOffline(la.avdecc.controller.Controller controller,
        la.avdecc.controller.ControlledEntity entity)
    {
        Logger.Debug("onEntityOffline " + Utils.EntityIdToHex(GetEntityId(entity)));
        if (_entityId == GetEntityId(entity))
        {
            if (!_finished)
            {
                Finished?.Invoke(this, false);
            }
        }
    }
}
