/*
 * Network configuration view with a title and a view-toggled event.
 */
namespace ViewModels.Network;

public interface INetworkConfigurationViewModel
{
    string Title { get; }

    event EventHandler ViewToggled;
}
