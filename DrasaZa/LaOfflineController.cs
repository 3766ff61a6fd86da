/*
 * Builds an offline-protocol controller for the LaController base class, with a default entity id
 * and no entity model.
 */
using ControllerServiceModel;
using la.avdecc;
using Type = la.avdecc.protocol.ProtocolInterface.Type;

namespace DrasaZa;

public class LaOfflineController : LaController
{
    public LaOfflineController(ushort progId, IVirtualControllerInterfaceDelegate virtualControllerInterfaceFactory, IFeatureFlagsService featureFlagsService) 
        : base(progId, virtualControllerInterfaceFactory, featureFlagsService)
    {
    }

    protected override la.avdecc.controller.Controller BuildController(string interfaceId, LaVirtualControllerInterface virtualController, ref la.avdecc.entity.model.EntityTree model)
    {
        // The model passed in by reference is ignored and null is given instead. The entity id is
        // a default-constructed UniqueIdentifier.
        return la.avdecc.controller.Controller.create(Type.PROTOCOL_OFFLINE, interfaceId,
            _progId,
            new UniqueIdentifier(), "en",
            null, _executorName, virtualController);
    }
}
