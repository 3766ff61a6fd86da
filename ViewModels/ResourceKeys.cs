namespace ViewModels;

/// <summary>
/// Names of localized strings that view models look up by key.
/// </summary>
public static class ResourceKeys
{
	public const string ServiceDisconnectionDialog_Content = nameof(ServiceDisconnectionDialog_Content);
	public const string SupportEmailAddress = nameof(SupportEmailAddress);
}
