/*
 * Creates an online or an offline entities controller for the ushort progId the caller passes.
 */
using ControllerService;

namespace ControllerServiceModel
{
    public interface IAvdeccEntitiesControllerFactory
    {
        IAvdeccEntitiesController CreateAvdeccEntitiesController(ushort progId);

        IAvdeccEntitiesController CreateOfflineAvdeccEntitiesController(ushort progId);
    }
}
