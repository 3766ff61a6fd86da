/*
 * Publishes the error state of each tab and raises an event when it changes.
 */
namespace ViewModels.Services.Interfaces;

public interface IAppTabErrorsNotificationService
{
	public event EventHandler<AppTabErrorsChangedEventArgs>? ErrorsChanged;

	AppTabErrors TabErrors { get; }
}
