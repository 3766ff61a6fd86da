/*
 * Reads and writes a single JSON settings file. Loading maps the file onto AppSettings, or falls
 * back to the defaults when the file is missing or unreadable. Saving writes AppSettings back
 * while carrying over the stored service address. Every file access goes through one lock.
 */
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using ViewModels.Services.Interfaces;
using ViewModels.Settings;

namespace TelbeVo.Services;

/// <summary>
/// Keeps the UI settings as JSON in Settings.json under Model.Consts.SettingsDir. The same file
/// holds the controller service's address ("ServiceAddress"), which saving keeps.
/// </summary>
public class AppSettingsFileService : IAppSettingsFileService
{
    public const string DefaultServiceAddress = "http://127.0.0.1:50051";
    private const string ServiceAddressKey = "ServiceAddress";

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    private static readonly string _settingsFilePath = Path.Combine(Consts.SettingsDir, "Settings.json");
    private readonly object _fileLock = new();

    /// <summary>
    /// A missing or unreadable file gives the defaults.
    /// </summary>
    public AppSettings LoadSettings() => ReadFile()?.ToObject<AppSettings>() ?? new AppSettings();

    public string LoadServiceAddress() => ReadFile()?.Value<string>(ServiceAddressKey) ?? DefaultServiceAddress;

    public Task SaveSettings(AppSettings settings)
    {
        lock (_fileLock)
        {
            var json = JObject.FromObject(settings);
            // Reads the file again inside the lock; Monitor locks are re-entrant, so ReadFile's
            // own lock does not block here. The address written is the stored one, or the default
            // when none was stored.
            json[ServiceAddressKey] = LoadServiceAddress();
            Directory.CreateDirectory(Consts.SettingsDir);
            File.WriteAllText(_settingsFilePath, json.ToString());
        }

        return Task.CompletedTask;
    }

    public void RemoveSettingsFile()
    {
        lock (_fileLock)
        {
            // File.Delete does nothing when the file is absent, and the next load then gives the
            // defaults.
            File.Delete(_settingsFilePath);
        }
    }

    private JObject? ReadFile()
    {
        lock (_fileLock)
        {
            try
            {
                return File.Exists(_settingsFilePath) ? JObject.Parse(File.ReadAllText(_settingsFilePath)) : null;
            }
            catch (Exception ex) when (ex is JsonException or IOException)
            {
                _logger.Warn(ex, $"Cannot read the settings file {_settingsFilePath}; using defaults.");
                return null;
            }
        }
    }
}
