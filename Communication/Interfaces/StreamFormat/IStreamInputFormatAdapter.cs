namespace Communication.Interfaces.StreamFormat
{
    /// <summary>
    /// Shares its event args type with the output adapter; receive-only.
    /// </summary>
    public interface IStreamInputFormatAdapter : IBaseAdapter<StreamFormatUpdateReceivedEventArgs>
    {
    }
}
