namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// Raises grandmaster and interface info changes for AVB interfaces.
    /// </summary>
    public interface IAvbInterfaceInfoProvider
    {
        event EventHandler<AvbInterfaceGrandmasterStatus> AvbInterfaceGrandmasterChananged;

        event EventHandler<AvbInterfaceInfoStatus> AvbInterfaceInfoChananged;
    }
}
