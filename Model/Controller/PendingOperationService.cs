/*
 * Tracks whether the pending-operations adapter reports work in progress. It exposes a processing
 * flag, a count of pending starts and how long the current pending phase has run. StartListening
 * subscribes to the adapter before starting it, and StopListening unsubscribes and then stops it.
 * IsProcessingChanged fires only when the flag actually flips.
 */
using System;
using System.Threading.Tasks;
using Communication;
using Communication.Interfaces;
using Communication.Interfaces.PendingOperations;
using Model.Utils;

namespace Model.Controller
{
    public class PendingOperationService : IPendingOperationService, IStartableService
    {
        private readonly IPendingOperationsAdapter _adapter;
        private DateTimeOffset? _lastPendingStarted;
        public event EventHandler<ProcessingChangedEventArgs>? IsProcessingChanged;
        private bool _isProcessing;
        private int _totalOperationCount;

        public bool IsProcessing => _isProcessing;

        public int TotalOperationCount => _totalOperationCount;

        public PendingOperationService(IAdaptersManager adaptersManager)
        {
            _adapter = adaptersManager.PendingOperationsAdapter;
        }

        public TimeSpan InProgressSpan => _lastPendingStarted != null
            ? DateTimeOffset.UtcNow - _lastPendingStarted.Value
            : TimeSpan.Zero;

        private void PendingOperationChanged(object? sender, PendingOperationReceivedEventArgs e)
        {
            var oldIsProcessing = _isProcessing;

            _isProcessing = e.IsOperationsPending;
            // Every true event resets the timestamp, even a repeated one, so InProgressSpan runs
            // from the latest one. A false event clears it, which makes the span zero.
            _lastPendingStarted = e.IsOperationsPending ? DateTimeOffset.UtcNow : null;

            //Count only when started true
            if (e.IsOperationsPending)
                _totalOperationCount++;

            // A repeated true event still adds to the count but raises no event. For example,
            // true, true, false gives a count of 2 and two notifications.
            if (_isProcessing != oldIsProcessing)
            {
                IsProcessingChanged?.Invoke(this, new ProcessingChangedEventArgs(e.IsOperationsPending));
            }
        }

        public Task SimulatePendingOperation(bool isPending) => _adapter.SimulatePendingOperations(isPending);

        public void StartListening()
        {
            _adapter.EventReceived += PendingOperationChanged;
            SafeAdapterStarter.StartListeningAndReportException(_adapter);
        }

        public void StopListening()
        {
            _adapter.EventReceived -= PendingOperationChanged;
            _adapter.StopListening();
        }
    }
}
