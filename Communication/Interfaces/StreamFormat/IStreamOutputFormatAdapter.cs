namespace Communication.Interfaces.StreamFormat
{
    /// <summary>
    /// Shares its event args type with the input adapter; receive-only.
    /// </summary>
    public interface IStreamOutputFormatAdapter : IBaseAdapter<StreamFormatUpdateReceivedEventArgs>
    {
    }
}
