/*
 * Lets a view model process a navigation request.
 */
namespace ViewModels.Navigation;

public interface INavigationAware
{
    public void ProcessNavigation(NavigationRequest request);
}
