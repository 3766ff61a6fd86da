/*
 * Root object of the UI settings: one property per section, each initialized so that a new
 * instance holds no null section.
 */
using ViewModels.Services.Interfaces;

namespace ViewModels.Settings;

/// <summary>
/// Everything the UI stores in its settings file. A new instance holds the defaults.
/// </summary>
public class AppSettings
{
	public ColorMode ColorMode { get; set; } = ColorMode.Auto;
	/// <summary>
	/// Preview features stay hidden unless this is set; it defaults to false.
	/// </summary>
	public bool ShowPreviewFeatures { get; set; }
	public DataTableSettings DataTableSettings { get; set; } = new();
	public NetworkDiagramSettings NetworkDiagramSettings { get; set; } = new();
	public SamplingRateSettings SamplingRateSettings { get; set; } = new();
	public SelectionGroupsSettings SelectionGroupsSettings { get; set; } = new();
	public SurveySettings SurveySettings { get; set; } = new(string.Empty, 0);
	public TeachingTipsSettings TeachingTipsSettings { get; set; } = new();
	public VersionHistorySettings VersionHistory { get; set; } = new();
	public WindowPositionSettings WindowPositionSettings { get; set; } = new();
}
