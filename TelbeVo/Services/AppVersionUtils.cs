/*
 * Computed once, when the class is first used: the informational version attribute, else the
 * assembly version, else "0.0.0".
 */
using System.Reflection;

namespace TelbeVo.Services;

public static class AppVersionUtils
{
    /// <summary>
    /// The app's informational version, e.g. "1.0.0".
    /// </summary>
    public static string VersionString { get; } =
        typeof(AppVersionUtils).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
        ?? typeof(AppVersionUtils).Assembly.GetName().Version?.ToString() ?? "0.0.0";
}
