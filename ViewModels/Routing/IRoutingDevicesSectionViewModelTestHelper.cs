/*
 * Lets tests reload the selection groups from settings.
 */
namespace ViewModels.Routing;

public interface IRoutingDevicesSectionViewModelTestHelper
{
	void ReloadSelectionGroupsFromSettings();
}
