/*
 * Opens a URI, or an asset path relative to the executable.
 */
namespace ViewModels.Services.Interfaces;

public interface IProcessLaunchService
{
	void OpenRelativeToExec(string assetPath);
	void Open(string uri);
}
