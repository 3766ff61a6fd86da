/*
 * Network tab contract that adds a status visibility flag to IAppTab.
 */
namespace ViewModels.Network;

public interface INetworkMainTabViewModel : IAppTab
{
    bool IsStatusVisible { get; }
}
