namespace Communication.Interfaces.StreamName
{
    public interface IStreamInputNameAdapter : IBaseAdapter<StreamNameReceivedEventArgs>
    {
        /// <summary>
        /// streamIndex is a uint here, while other stream indexes in these interfaces are ushort.
        /// </summary>
        Task SetStreamName(ulong entityId, uint streamIndex, string name, bool updateRedundant = false);
    }
}
