/*
 * Immutable payload of ErrorForEntityChanged, built once per event, carrying the entity, the error
 * type and context, the count and two flags.
 */
using System;
using Model.Controller;
using Model.StreamInfo;

namespace Model.Counters
{
    public class ErrorForEntityChangedEventArgs : EventArgs
    {
        public ErrorForEntityChangedEventArgs(EntityId entityId, ErrorType errorType, ErrorContext errorContext, ulong errorCount, bool isErrorSet, bool isErrorChanged)
        {
            EntityId = entityId;
            ErrorType = errorType;
            ErrorContext = errorContext;
            ErrorCount = errorCount;
            IsErrorSet = isErrorSet;
            IsErrorChanged = isErrorChanged;
        }
        //entity id for device or input stream
        public EntityId EntityId { get; }
        public ErrorType ErrorType { get; }
        public ErrorContext ErrorContext { get; }
        public ulong ErrorCount { get; }
        /// <summary>
        /// Together with IsErrorChanged, tells whether the error became set or cleared; a removed
        /// device is reported with count 0, false here and true for IsErrorChanged.
        /// </summary>
        public bool IsErrorSet { get; }
        public bool IsErrorChanged { get; }
    }
}
