/*
 * Identifies which update prompt button was clicked, for ReportUpdatePromptButtonClick.
 */
namespace Model.Analytics;

public enum UpdatePromptButton
{
    Close,
    Skip,
    RemindMeLater,
    Download
}
