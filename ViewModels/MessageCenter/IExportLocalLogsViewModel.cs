/*
 * Log export options: a choice of period, per-category export flags with an export-all switch, an
 * exporting flag and an async export command that takes an optional string.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.MessageCenter;

public interface IExportLocalLogsViewModel
{
    bool IsExporting { get; }

    // Exporting period
    IReadOnlyList<LogsExportingPeriod> ExportingPeriods { get; }

    /// <summary>
    /// AllTimes is LogsExportingPeriod's zero, default value.
    /// </summary>
    LogsExportingPeriod SelectedPeriodValue { get; set; }

    bool CanExport { get; }

    // Export for Customer Support
    bool ShouldExportAll { get; set; }
    bool ShouldExportAppLogs { get; set; }
    bool ShouldExportEventLogs { get; set; }
    bool ShouldExportSystemInfo { get; set; }
    bool ShouldExportNetworkDump { get; set; }

    // Command
    IAsyncRelayCommand<string?> ExportLogsCommand { get; }
}
