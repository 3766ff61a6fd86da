using System.Reflection;

namespace ViewModels.Settings;

/// <summary>
/// The app versions that were launched, oldest first.
/// </summary>
public record VersionHistorySettings
{
	public List<LaunchedVersion> LaunchedVersions { get; init; } = new();

	/// <summary>
	/// Returns a copy with the running version appended, unless it is already the latest entry.
	/// </summary>
	public VersionHistorySettings WithCurrentVersion()
	{
		var current = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version?.ToString() ?? "0.0.0.0";
		if (LaunchedVersions.LastOrDefault()?.Version == current)
		{
			return this;
		}

		return this with { LaunchedVersions = [.. LaunchedVersions, new LaunchedVersion(current, DateTime.Now)] };
	}
}

public record LaunchedVersion(string Version, DateTime FirstLaunch)
{
	public string Format() => $"{Version} ({FirstLaunch:yyyy-MM-dd})";
}
