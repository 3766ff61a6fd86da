namespace ViewModels.Settings;

/// <summary>
/// Display settings of the data tables, keyed by the table's tag.
/// </summary>
public class DataTableSettings
{
	public Dictionary<string, DataTableDisplaySettings> Settings { get; set; } = new();
}
