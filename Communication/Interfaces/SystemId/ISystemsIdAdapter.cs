namespace Communication.Interfaces.SystemId
{
    public interface ISystemsIdAdapter : IBaseAdapter<AvailableSystemsIdChangedEventArgs>
    {
        /// <summary>
        /// Add and Replace both return the resulting system ID together with its name.
        /// </summary>
        Task<AvailableSystemIdDto> AddSystem(string name);

        Task RemoveSystem(ulong id);

        Task SetSystemIdForEntities(Dictionary<ulong, AvailableSystemIdDto> systemIdForEntities);

        Task<AvailableSystemIdDto> ReplaceSystem(ulong id, string name);
    }
}
