namespace ViewModels.Navigation;

/// <summary>
/// Immutable: Tab is set once in the constructor and has no setter.
/// </summary>
public class NavigationRequest
{
    public IAppTab? Tab { get; }

    public NavigationRequest(IAppTab tab)
    {
        Tab = tab;
    }
}
