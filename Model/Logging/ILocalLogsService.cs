/*
 * Locates the logs folder and the current and previous frontend and backend log files, and lists
 * log files since a start date. It exports logs for a period into a zip file. IsCurrentlyExporting
 * and ExportingStateChanged let callers follow an export in progress.
 */
namespace Model.Logging;

public interface ILocalLogsService
{
    event EventHandler<LocalLogsExportingStateChangedEventArgs> ExportingStateChanged;
    
    bool IsCurrentlyExporting { get; }
    
    string? GetCurrentLogsFolder();
    
    string? GetCurrentFrontendLogsFile();
    
    string? GetCurrentBackendLogsFile();

    string? GetPreviousFrontendLogsFile();

    string? GetPreviousBackendLogsFile();

    IList<string> GetFrontendLogsFiles(DateTimeOffset startDate);

    IList<string> GetBackendLogsFiles(DateTimeOffset startDate);

    Task<StaticInfo> GetStaticInfo();
    
    Task ExportToZipFile(string path, TimeSpan period, ExportLocalLogsDetails exportDetails);
}
