/*
 * Re-raises pending-operation events from each subscribed provider as its own, with itself as
 * sender, and raises STARTED and ENDED events around actions passed to Run.
 */
using ControllerServiceModel.Datastore;

namespace DrasaZa
{
    public class PendingOperationProviderAgregator : IPendingOperationProvider
    {
        public event EventHandler<PendingOperationEvent>? PendingOperationStateChanged;

        /// <summary>
        /// Subscribing the same provider twice adds the handler twice, so each of its events is
        /// forwarded twice.
        /// </summary>
        public void Subscribe(IPendingOperationProvider provider)
        {
            provider.PendingOperationStateChanged += HandlePendingOperationStateChanged;
        }

        public void Unsubscribe(IPendingOperationProvider provider)
        {
            provider.PendingOperationStateChanged -= HandlePendingOperationStateChanged;
        }

        private void HandlePendingOperationStateChanged(object? sender, PendingOperationEvent e)
        {
            PendingOperationStateChanged?.Invoke(this, e);
        }

        public void Run(string name, UInt64 entityId, Action action)
        {
            PendingOperationStateChanged?.Invoke(this, new PendingOperationEvent(entityId, name, PendingOperationState.STARTED));
            
            // The finally block raises ENDED even when the action throws, so every STARTED is
            // matched; the exception still propagates.
            try
            {
                action();
            }
            finally
            {
                PendingOperationStateChanged?.Invoke(this, new PendingOperationEvent(entityId, name, PendingOperationState.ENDED));
            }
        }

        
        public T Run<T>(string name, UInt64 entityId,Func<T> action)
        {
            PendingOperationStateChanged?.Invoke(this, new PendingOperationEvent(entityId, name, PendingOperationState.STARTED));
            try
            {
               // The returned value reaches the caller only after ENDED has been raised.
               return action();
            }
            finally
            {
                PendingOperationStateChanged?.Invoke(this, new PendingOperationEvent(entityId, name, PendingOperationState.ENDED));
            }
        }
    }
}
