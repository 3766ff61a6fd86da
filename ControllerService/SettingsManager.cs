using NLog;

namespace ControllerService
{
    /// <summary>
    /// Holds the service settings and writes them back.
    /// </summary>
    public interface ISettingsManager
    {
        AppSettings Settings { get; }

        void Save();
    }

    /// <summary>
    /// Keeps AppSettings as JSON in a settings file. A missing or unreadable file gives default
    /// settings; the file and its folder are created on the first save.
    /// </summary>
    public class SettingsManager : ISettingsManager
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly string _filePath;
        private readonly object _lock = new();

        public SettingsManager(string filePath)
        {
            _filePath = filePath;
            Settings = Load();
        }

        public AppSettings Settings { get; }

        private AppSettings Load()
        {
            try
            {
                if (File.Exists(_filePath))
                {
                    return AppSettings.FromJson(File.ReadAllText(_filePath)) ?? new AppSettings();
                }
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or Newtonsoft.Json.JsonException)
            {
                _logger.Error(ex, $"Could not read settings from {_filePath}");
            }
            return new AppSettings();
        }

        public void Save()
        {
            lock (_lock)
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(_filePath));
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                File.WriteAllText(_filePath, Settings.ToJson());
            }
        }
    }
}
