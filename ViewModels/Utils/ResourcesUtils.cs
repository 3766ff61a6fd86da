using System.Reflection;

namespace ViewModels.Utils;

public static class ResourcesUtils
{
	/// <summary>
	/// Reads an embedded text resource; the name is matched against the end of the manifest
	/// resource names (e.g. "Utils.oui.json"). A missing resource throws FileNotFoundException.
	/// </summary>
	public static async Task<string> ReadTextResourceAsync(Assembly assembly, string name)
	{
		var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(name, StringComparison.Ordinal))
			?? throw new FileNotFoundException($"Embedded resource '{name}' not found in {assembly.GetName().Name}.");
		await using var stream = assembly.GetManifestResourceStream(resourceName)!;
		using var reader = new StreamReader(stream);
		return await reader.ReadToEndAsync();
	}
}
