/*
 * Loads, saves and removes the persisted application settings file.
 */
using System.Threading.Tasks;
using ViewModels.Settings;

namespace ViewModels.Services.Interfaces;

public interface IAppSettingsFileService
{
	AppSettings LoadSettings();

	Task SaveSettings(AppSettings settings);

	void RemoveSettingsFile();
}
