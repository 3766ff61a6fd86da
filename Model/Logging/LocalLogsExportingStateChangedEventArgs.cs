/*
 * Event data reporting whether local log exporting has started or stopped.
 */
namespace Model.Logging;
public class LocalLogsExportingStateChangedEventArgs(bool isExporting) : EventArgs
{
  /// <summary>
  /// Get-only, so fixed at construction.
  /// </summary>
  public bool IsExporting { get; } = isExporting;
}
