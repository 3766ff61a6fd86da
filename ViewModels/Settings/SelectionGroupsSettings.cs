namespace ViewModels.Settings;

/// <summary>
/// The saved device selection groups of the Routing tab.
/// </summary>
public class SelectionGroupsSettings
{
	public List<SelectionGroupSettingItem> Groups { get; set; } = new();
}
