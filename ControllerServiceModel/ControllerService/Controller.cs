/*
 * Two plain value types, each pairing an unsigned index with one piece of controller state.
 */
namespace ControllerService
{
    public struct ControllerInterfacesIdState
    {
        public uint Index { get; set; }
        public string InterfaceId { get; set; }
    }

    public struct ControllerOnlineStatusState
    {
        public uint Index { get; set; }
        public bool IsOnline { get; set; }
    }
}
