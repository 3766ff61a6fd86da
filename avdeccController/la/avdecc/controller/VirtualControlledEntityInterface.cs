/*
 * Operations that set state on a target entity identified by a UniqueIdentifier. The two state
 * setters record acquire and lock state together with the entity holding it. The counter setters
 * write entity, AVB interface, clock domain and stream input/output counters, selecting the
 * sub-object by index where one applies. GetInterfaceCPtr exposes the wrapped native handle and is
 * hidden from editor browsing.
 */
namespace la.avdecc.controller
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::la.avdecc;
    using global::la.avdecc.controller.model;
    using global::la.avdecc.entity.model;

    public interface VirtualControlledEntityInterface
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        HandleRef GetInterfaceCPtr();

        /// <summary>
        /// owningEntity is passed together with acquireState, so both are set in one call.
        /// </summary>
        void setAcquiredState(UniqueIdentifier targetEntityID, AcquireState acquireState, UniqueIdentifier owningEntity);

        void setEntityLockedState(UniqueIdentifier targetEntityID, LockState lockState, UniqueIdentifier lockingEntity);

        void setEntityCounters(UniqueIdentifier targetEntityID, global::EntityCounters counters);

        /// <summary>
        /// avbInterfaceIndex picks which of the target's AVB interfaces the counters belong to; the
        /// clock domain and stream setters below use their index the same way.
        /// </summary>
        void setAvbInterfaceCounters(UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, global::AvbInterfaceCounters counters);

        void setClockDomainCounters(UniqueIdentifier targetEntityID, ushort clockDomainIndex, global::ClockDomainCounters counters);

        void setStreamInputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, global::StreamInputCounters counters);

        void setStreamOutputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, global::la.avdecc.entity.model.StreamOutputCounters counters);
    }
}
