namespace ViewModels.Settings;

/// <summary>
/// The main window's last normal-state bounds and whether it was maximized.
/// </summary>
public class WindowPositionSettings
{
	public int LeftOffset { get; set; }
	public int TopOffset { get; set; }
	public int WindowWidth { get; set; }
	public int WindowHeight { get; set; }
	public bool IsWindowMaximized { get; set; }

	/// <summary>
	/// False for the defaults (nothing saved yet) or a window without a size.
	/// </summary>
	public bool IsValid => WindowWidth > 0 && WindowHeight > 0;
}
