namespace Model.Logging;

/// <summary>
/// Represents which log types to export as local logs.
/// </summary>
public record ExportLocalLogsDetails
{
  /// <summary>
  /// All flags default to true, so an unset instance exports every kind.
  /// </summary>
  public bool ShouldExportAppLogs { get; init; } = true;

  public bool ShouldExportEventLogs { get; init; } = true;

  public bool ShouldExportNetworkDump { get; init; } = true;

  public bool ShouldExportSystemInfo { get; init; } = true;
}
