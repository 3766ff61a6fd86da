/*
 * Base for design-time dialog data that exposes a fixed set of command names, each returning the
 * placeholder command from PlaceholderCommandExtension, so XAML previews can bind them without
 * real behaviour. DesignImportDialogData and DesignLoadOfflineNetworkStateDialogData inherit these
 * properties to meet their dialog interfaces.
 */
using System.Windows.Input;

namespace TelbeVo.XamlUtils.DesignData;

public class DesignDummyDialogCommands
{
	public ICommand CloseCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand CancelCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand ConfirmCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand SkipVersionCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand RemindMeLaterCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand DownloadCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand StartCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand AbortCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand ApplyCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand AutoMatchCommand => PlaceholderCommandExtension.DummyCommand;
	public ICommand ClearMatchesCommand => PlaceholderCommandExtension.DummyCommand;
}
