/*
 * Builds the Ethernet-protocol controller for the LaController base class. It creates the
 * controller with a zero entity id and the caller's model, then turns on entity advertising before
 * handing it back.
 */
using ControllerServiceModel;
using la.avdecc;
using la.avdecc.entity.controller;
using la.avdecc.entity.model;
using la.avdecc.protocol;
using Type = la.avdecc.protocol.ProtocolInterface.Type;

using la.avdecc.controller;

namespace DrasaZa;

public class LaEthController : LaController
{
    /// <summary>
    /// Passed to enableEntityAdvertising as its duration argument.
    /// </summary>
    private readonly uint AVAILABLE_DURATION = 10;

    public LaEthController(ushort progId, IVirtualControllerInterfaceDelegate virtualControllerInterfaceFactory, 
        IFeatureFlagsService featureFlagsService) 
        : base(progId, virtualControllerInterfaceFactory, featureFlagsService)
    {
    }

    protected override Controller BuildController(string interfaceId, 
               LaVirtualControllerInterface virtualController, ref EntityTree model)
    {
        // The controller is created with entity id 0. How that value is treated is up to
        // Controller.create.
        var entityId = new UniqueIdentifier(0);
        var controller = Controller.create(Type.PROTOCOL_ETH, interfaceId,
            _progId, entityId,
            "en", model, _executorName, virtualController);
        controller.enableEntityAdvertising(AVAILABLE_DURATION);
        return controller;
    }
}
