/*
 * Reports grandmaster changes and a derived in-sync flag for each AVB interface of entities that
 * pass IsCalvetroTalkerOrListener. When an entity comes online, each interface's current gPTP
 * state and counters are passed through the same handlers that process live changes, so
 * subscribers receive the initial state through the same two events.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;
using NLog;

namespace DrasaZa;

/// <summary>
/// Reports grandmaster and sync state for each AVB interface of entities that pass
/// IsCalvetroTalkerOrListener.
/// </summary>
internal class LaAvbInterfaceInfoProvider : ControllerObserver, IAvbInterfaceInfoProvider
{
    private static readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();

    public override NLog.Logger Logger => _logger;
    public event EventHandler<AvbInterfaceGrandmasterStatus>? AvbInterfaceGrandmasterChanged;
    public event EventHandler<AvbInterfaceInfoStatus>? AvbInterfaceInfoChanged;

    public override void onEntityOnline(Controller controller, ControlledEntity entity)
    {
        if (IsCalvetroTalkerOrListener(entity) == false)
            return;

        // Going through the live handlers keeps the filtering and event shape identical for the
        // initial state and for later updates.
        foreach (var k in
                 entity.getCurrentConfigurationNode().avbInterfaces)
        {
            var avbInterfaceNodeDynamicModel = k.Value.dynamicModel;
            onGptpChanged(controller, entity, k.Key,
                avbInterfaceNodeDynamicModel.gptpGrandmasterID,
                avbInterfaceNodeDynamicModel.gptpDomainNumber);
            onAvbInterfaceCountersChanged(controller, entity, k.Key,
                avbInterfaceNodeDynamicModel.counters);
        }
    }

    public override void onGptpChanged(Controller controller,
        ControlledEntity entity,
        ushort avbInterfaceIndex,
        UniqueIdentifier grandMasterID,
        byte grandMasterDomain)
    {
        if (IsCalvetroTalkerOrListener(entity) == false)
            return;

        var entityId = GetEntityId(entity);
        var gm = grandMasterID.getValue();
        _logger.Info($"GM changed {Utils.EntityIdToHex(entityId)} {avbInterfaceIndex} {Utils.EntityIdToHex(gm)}");
        // The event carries the entity ID, the interface index and the grandmaster ID. The domain
        // number is logged nowhere and is not forwarded.
        AvbInterfaceGrandmasterChanged?.Invoke(this, new AvbInterfaceGrandmasterStatus(entityId,
            avbInterfaceIndex, gm));
    }

    public override void onAvbInterfaceCountersChanged(Controller controller, ControlledEntity entity,
        ushort avbInterfaceIndex,
        AvbInterfaceCounters counters)
    {
        // Null counters raise no event, so subscribers keep the last sync state reported for this
        // interface.
        if (IsCalvetroTalkerOrListener(entity) == false || counters is null)
            return;

        // The interface counts as in sync unless both counters are present and the
        // sync-state-changed count is not greater than the sync-lost count. For example, 5 changes
        // and 2 losses give true, while 3 changes and 3 losses give false.
        var isInSync = true;

        if (counters.TryGetValue(AvbInterfaceCounterValidFlag.GPTP_SYNC_STATE_CHANGED, out var syncSatesChanged) &&
            counters.TryGetValue(AvbInterfaceCounterValidFlag.GPTP_SYNC_LOST, out var syncSatesLosts))
        {
            isInSync = syncSatesChanged > syncSatesLosts;
        }

        AvbInterfaceInfoChanged?.Invoke(this,
            new AvbInterfaceInfoStatus(GetEntityId(entity), avbInterfaceIndex, isInSync));
    }
}
