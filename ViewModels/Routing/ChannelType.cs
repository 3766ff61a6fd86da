namespace ViewModels.Routing;

/// <summary>
/// OnlineCalvetro is first, so it is the default channel type.
/// </summary>
public enum ChannelType
{
    OnlineCalvetro,
    Offline,
    NonCalvetro
}
