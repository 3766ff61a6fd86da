/*
 * Declares the Routing tab's view model, joining IAppTab and INavigationAware without new members.
 */
using ViewModels.Navigation;

namespace ViewModels.Routing;

public interface IRoutingMainTabViewModel : IAppTab, INavigationAware
{
}
