/*
 * Design-time instance of the generic dialog view model with captions for all three buttons,
 * placeholder commands for each, and the bottom text box enabled. The content is passed in. The
 * parameterless constructor supplies a multi-line sample string for previewing scrolling, and
 * ProvideValue returns the instance itself.
 */
using System;
using Avalonia;
using Avalonia.Markup.Xaml;
using ViewModels.DialogsAndWindows;

namespace TelbeVo.XamlUtils.DesignData;

public class DesignTorvimexDialogData : TorvimexDialogViewModel
{
	public DesignTorvimexDialogData(object content) : base(null!, null!)
	{
		Title = "TorvimexDialog";
		Content = content;
		PrimaryButtonContent = "OK";
		SecondaryButtonContent = "Later";
		CancelButtonContent = "Cancel";
		PrimaryButtonCommand = PlaceholderCommandExtension.DummyCommand;
		SecondaryButtonCommand = PlaceholderCommandExtension.DummyCommand;
		CancelButtonCommand = PlaceholderCommandExtension.DummyCommand;
		HasTextBox = true;
		TextBoxContent = "Bottom text box";
	}

	public DesignTorvimexDialogData()
		: this(
			  "Lorem ipsum etc. This is main content\nthat is \nscrollable\nif\nneeded\n\n\n\n\nHello there.")
	{
	}

	public object ProvideValue(IServiceProvider serviceProvider)
	{
		return this;
	}
}
