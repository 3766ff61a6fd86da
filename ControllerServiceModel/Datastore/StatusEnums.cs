/*
 * Defines three enums: ACMP status codes, a two-state pending operation state whose zero value is
 * Finished, and a byte-backed probing status from 0 to 3.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public enum AcmpStatus
    {
        Success = 0,
        ListenerUnknownId = 1,
        TalkerUnknownId = 2,
        TalkerDestMacFail = 3,
        TalkerNoStreamIndex = 4,
        TalkerNoBandwidth = 5,
        TalkerExclusive = 6,
        ListenerTalkerTimeout = 7,
        ListenerExclusive = 8,
        StateUnavailable = 9,
        NotConnected = 10,
        NoSuchConnection = 11,
        CouldNotSendMessage = 12,
        TalkerMisbehaving = 13,
        ListenerMisbehaving = 14,
        /// <summary>
        /// Numbering skips 15 and 18 through 30, so casting those integers produces an unnamed
        /// AcmpStatus that prints as a number.
        /// </summary>
        ControllerNotAuthorized = 16,
        IncompatibleRequest = 17,
        NotSupported = 31
    }

    public enum PendingOperationState
    {
        Finished,
        Processing,

        /// <summary>
        /// These aliases only rename the two states, so None, Completed and ENDED all equal
        /// Finished (0).
        /// </summary>
        None = Finished,
        Completed = Finished,
        ENDED = Finished,
        InProgress = Processing,
        Started = Processing,
        STARTED = Processing,
    }

    public enum ProbingStatus : byte
    {
        Disabled = 0,
        Passive = 1,
        Active = 2,
        Completed = 3
    }
}
