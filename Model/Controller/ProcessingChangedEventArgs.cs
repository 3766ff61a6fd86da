/*
 * Carries the new processing state, fixed at construction, to handlers such as those of
 * PendingOperationService.IsProcessingChanged.
 */
using System;
using Model.Utils;

namespace Model.Controller
{
    public class ProcessingChangedEventArgs : EventArgs
    {
        public ProcessingChangedEventArgs(bool isProcessing)
        {
            IsProcessing = isProcessing;
        }

        public bool IsProcessing { get; }

    }
}
