/*
 * Adds a target tab to NavigationRequest, set by a tab-based constructor.
 */
namespace ViewModels.Navigation;

public partial record NavigationRequest
{
    public IAppTab? Tab { get; }

    /// <summary>
    /// Chains to the constructor that takes two places, passing default ApplicationPlace values for
    /// both, then stores the tab.
    /// </summary>
    public NavigationRequest(IAppTab tab) : this(default(Model.Analytics.ApplicationPlace), default(Model.Analytics.ApplicationPlace))
    {
        Tab = tab;
    }
}
