/*
 * Design-time exporting-progress dialog with a sample path, a single Cancel button bound to a
 * placeholder command, and a minimum height of 200.
 */
using System;
using Avalonia.Markup.Xaml;
using TelbeVo.Properties;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Content;

namespace TelbeVo.XamlUtils.DesignData;

public class DesignExportingProgressViewModel : TorvimexDialogViewModel
{
	public DesignExportingProgressViewModel()
		: base(null!, null!)
	{
		// Set before the content is built, because the content constructor receives this value.
		Path = "c:/userdata/snapshot.mmns";

		Title = "Exporting network state";
		Content = new ExportingProgressDialogContent(Path);
		CancelButtonContent = "Cancel";
		CancelButtonCommand = PlaceholderCommandExtension.DummyCommand;
		MinHeight = 200;
	}

	public string Path { get; set; }

	public object ProvideValue(IServiceProvider serviceProvider)
	{
		return this;
	}
}
