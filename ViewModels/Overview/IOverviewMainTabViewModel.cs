/*
 * Declares the Overview tab's view model, adding no members to IAppTab.
 */
namespace ViewModels.Overview;

public interface IOverviewMainTabViewModel : IAppTab
{
}
