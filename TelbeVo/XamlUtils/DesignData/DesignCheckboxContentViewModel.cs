/*
 * Design-time instance of the generic dialog view model showing checkbox content. The constructor
 * fills in the title, a checkbox content with a message and an option label, localized OK/Cancel
 * captions, and placeholder commands. ProvideValue returns the same instance.
 */
using System;
using Avalonia.Markup.Xaml;
using TelbeVo.Properties;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Content;

namespace TelbeVo.XamlUtils.DesignData;

public class DesignCheckboxContentViewModel : TorvimexDialogViewModel
{
	public DesignCheckboxContentViewModel()
		: base(null!, null!)
	{
		Title = "Dialog w/ checkbox";
		var content = new TorvimexDialogCheckBoxContent();
		content.Message = "Message about something important";
		content.CheckBoxText = "Option to consider";
		Content = content;

		PrimaryButtonContent = Resources.Dialog_Ok;
		CancelButtonContent = Resources.Dialog_Cancel;

		PrimaryButtonCommand = PlaceholderCommandExtension.DummyCommand;
		CancelButtonCommand = PlaceholderCommandExtension.DummyCommand;
	}

	public object ProvideValue(IServiceProvider serviceProvider)
	{
		return this;
	}
}
