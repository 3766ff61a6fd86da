/*
 * Exposes a single read-write flag telling whether an operation is pending.
 */
using ControllerService;

namespace ControllerServiceModel.Datastore
{
    public interface IManualPendigOperationDataStore
    {
        public bool IsPending { get; set; }
    }
}
