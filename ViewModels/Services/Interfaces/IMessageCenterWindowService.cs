/*
 * Opens and closes the message center window and reports when it closes.
 */
namespace ViewModels.Services.Interfaces;

public interface IMessageCenterWindowService
{
	event EventHandler? WindowClosed;

	void OpenWindow();

	void CloseWindow();

	void CloseAndReturnToMainWindow();

	object GetWindow();
}
