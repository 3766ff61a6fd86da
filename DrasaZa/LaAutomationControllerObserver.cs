/*
 * Relays entity-configuration callbacks from the automation controller to NLog, to an optional
 * debug logger and to three events. Status changes drive a pending-operation Started or Completed
 * event. Processing also clears the blocked state, and Applied raises the applied event.
 * Pending-reason changes are translated one-to-one into blocked events that carry the raw IDs of
 * the entities involved. Debug output is skipped until SetDebugLogger has been called.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using la.atdeccAutomation;
using la.avdecc;
using NLog;

namespace DrasaZa;

internal class LaAutomationControllerObserver : AutomationController.Observer,
    IPendingOperationProvider
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    private IMessageCenterDebugLogger? _debugLogger;

    public event EventHandler<PendingOperationEvent>? PendingOperationStateChanged;
    public event EventHandler<EntityConfigurationBlockedEvent>? EntityConfigurationBlockedStateChanged;
    public event EventHandler<EntityConfigurationAppliedEvent>? EntityConfigurationApplied;

    private string toUniqueIdentifierVectorToString(UniqueIdentifierVector vector)
    {
        // Each ID is hex-formatted and followed by a space, then the IDs are comma-joined, so two
        // IDs give "[a ,b ]" and an empty vector gives "[]".
        return "[" + string.Join(',', vector.Select(p => Utils.EntityIdToHex(p.getValue()) + " ")) + "]";
    }

    public override void onEntityConfigurationError(UniqueIdentifier entityID,
        EntityConfiguration.Error error)
    {
        _logger.Error($"onEntityConfigurationError {Utils.EntityIdToHex(entityID.getValue())} {error}");
        _debugLogger?.DebugLog(entityID.getValue(), $"entityConfigurationError {error}");
    }

    /// <summary>
    /// Only logs, at error level, the entity whose input mappings were fixed. It raises no event
    /// and writes no debug log.
    /// </summary>
    public override void onEntityConfigurationInputMappingsFixed(UniqueIdentifier entityID,
        ChannelMappings channelMappings)
    {
        _logger.Error($"onEntityConfigurationInputMappingsFixed " +
                      $"{Utils.EntityIdToHex(entityID.getValue())}");
    }

    public override void onEntityConfigurationPendingReasonChanged(
        UniqueIdentifier entityID,
        EntityConfiguration.PendingReason pendingReason,
        UniqueIdentifierVector pendingReasonParameters)
    {
        _logger.Info(
            $"onEntityConfigurationPendingReasonChanged {Utils.EntityIdToHex(entityID.getValue())} " +
            $"{pendingReason} " +
            $"{toUniqueIdentifierVectorToString(pendingReasonParameters)}");
        _debugLogger?.DebugLog(entityID.getValue(),
            $"entityConfigurationPendingReasonChanged {pendingReason} " +
            $"{toUniqueIdentifierVectorToString(pendingReasonParameters)}");

        // The reason is translated before the event is built, so an unmapped reason throws out of
        // this callback and no event is raised.
        EntityConfigurationBlockedStateChanged?.Invoke(this,
            new EntityConfigurationBlockedEvent(entityID.getValue(),
                    MapPendingReason(pendingReason),
                    pendingReasonParameters.Select(p => p.getValue()).ToList()));
    }

    /// <summary>
    /// Maps each listed pending reason to the blocked reason of the same name. Any other value
    /// throws NotImplementedException.
    /// </summary>
    private static EntityConfigurationBlockedReason MapPendingReason(EntityConfiguration.PendingReason pendingReason)
    {
        return pendingReason switch
        {
            EntityConfiguration.PendingReason.None => EntityConfigurationBlockedReason.None,
            EntityConfiguration.PendingReason.Offline => EntityConfigurationBlockedReason.Offline,
            EntityConfiguration.PendingReason.TalkerOffline => EntityConfigurationBlockedReason.TalkerOffline,
            EntityConfiguration.PendingReason.AcquiredByOther => EntityConfigurationBlockedReason.AcquiredByOther,
            EntityConfiguration.PendingReason.BoundEntityAcquiredByOther =>
                EntityConfigurationBlockedReason.BoundEntityAcquiredByOther,
            EntityConfiguration.PendingReason.TalkerConfigPending => EntityConfigurationBlockedReason
                .TalkerConfigPending,
            EntityConfiguration.PendingReason.StreamIsRunning => EntityConfigurationBlockedReason.StreamIsRunning,
            _ => throw new NotImplementedException()
        };
    }

    public override void onEntityConfigurationProcessingStepChanged(UniqueIdentifier entityID,
        EntityConfiguration.ProcessingStep processingStep)
    {
        _logger.Info(
            $"onEntityConfigurationProcessingStepChanged {Utils.EntityIdToHex(entityID.getValue())} " +
            $"{processingStep}");
        _debugLogger?.DebugLog(entityID.getValue(),
            $"entityConfigurationProcessingStepChanged {processingStep}");
    }

    public override void onEntityConfigurationStatusChanged(UniqueIdentifier entityID,
        EntityConfiguration.Status status)
    {
        // The pending-operation event is raised before logging and before the blocked or applied
        // event. For Processing, subscribers therefore see Started before the blocked state is
        // cleared.
        OnPendingOperationStateChanged(entityID.getValue(), status);
        _logger.Info($"onEntityConfigurationStatusChanged {Utils.EntityIdToHex(entityID.getValue())} {status}");
        _debugLogger?.DebugLog(entityID.getValue(), $"entityConfigurationStatusChanged {status}");

        switch (status)
        {
            // Processing clears the blocked state with reason None and no entities. Other
            // statuses leave the last reported reason in place.
            case EntityConfiguration.Status.Processing:
                EntityConfigurationBlockedStateChanged?.Invoke(this,
                    new EntityConfigurationBlockedEvent(entityID.getValue(),
                        EntityConfigurationBlockedReason.None, new List<ulong>()));
                break;
            // Applied raises both Completed (from the call above) and this applied event. Statuses
            // other than Processing and Applied raise only Completed.
            case EntityConfiguration.Status.Applied:
                EntityConfigurationApplied?.Invoke(this, new EntityConfigurationAppliedEvent(entityID.getValue()));
                break;
        }
    }

    public override void onTransportError()
    {
        _logger.Info("onTransportError");
        // A transport error is not tied to an entity, so the debug log call takes no entity ID.
        _debugLogger?.DebugLog("entityConfiguration transportError");
    }

    /// <summary>
    /// Only Processing reports Started; every other status, including Applied, reports Completed.
    /// </summary>
    private void OnPendingOperationStateChanged(ulong entityId, EntityConfiguration.Status status)
    {
        if (status == EntityConfiguration.Status.Processing)
        {
            PendingOperationStateChanged?.Invoke(this,
                new PendingOperationEvent(entityId, "entityConfiguration", PendingOperationState.Started));
        }
        else
        {
            PendingOperationStateChanged?.Invoke(this,
                new PendingOperationEvent(entityId, "entityConfiguration", PendingOperationState.Completed));
        }
    }

    /// <summary>
    /// Replaces any earlier logger. Later callbacks use the new logger, and calls made before this
    /// point were not forwarded.
    /// </summary>
    public void SetDebugLogger(IMessageCenterDebugLogger logger)
    {
        _debugLogger = logger;
    }
}

/// <summary>
/// PendingReasonEntities holds the raw 64-bit IDs from the callback's parameter vector. It is empty
/// when Processing clears the blocked state.
/// </summary>
public record EntityConfigurationBlockedEvent(ulong EntityId, EntityConfigurationBlockedReason Reason,
    List<ulong> PendingReasonEntities);
