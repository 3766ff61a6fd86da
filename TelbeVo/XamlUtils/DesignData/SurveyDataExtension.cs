/*
 * Markup extension that returns a new survey teaching-tip view model whose accept, decline and
 * remind-later commands are all the placeholder command, so XAML previews of the survey tip have
 * something to bind.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Avalonia.Markup.Xaml;
using ViewModels.Teaching;

namespace TelbeVo.XamlUtils.DesignData;

public class SurveyDataExtension : MarkupExtension
{
	private class VM : ITeachingTipSurveyViewModel, ITeachingTipViewModel
	{
		public IRelayCommand AcceptCommand => PlaceholderCommandExtension.DummyCommand;

		public IRelayCommand DeclineCommand => PlaceholderCommandExtension.DummyCommand;

		public IRelayCommand RemindLaterCommand => PlaceholderCommandExtension.DummyCommand;
	}

	public override object ProvideValue(IServiceProvider serviceProvider)
	{
		return new VM();
	}
}
