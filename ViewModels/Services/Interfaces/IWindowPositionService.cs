/*
 * Applies stored window position settings and reads the current position.
 */
using ViewModels.Settings;

namespace ViewModels.Services.Interfaces;

public interface IWindowPositionService
{
	void ApplyWindowPosition(WindowPositionSettings windowPositionSettings);
	WindowPositionSettings GetWindowPosition();
}
