using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TelbeVo.Properties;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;

namespace TelbeVo.XamlUtils.DesignData;

public partial class DesignAboutDialogData : ObservableObject, IAboutDialogViewModel
{
	public ICommand CloseCommand => PlaceholderCommandExtension.DummyCommand;

	public ICommand LinkInvokedCommand => PlaceholderCommandExtension.DummyCommand;

	[ObservableProperty]
	private AboutPageState _state;

	[RelayCommand]
	private void NextPage()
	{
		// Adds one and wraps modulo 2, so the underlying int only cycles between 0 and 1; e.g. 1 +
		// 1 = 2 and 2 % 2 = 0.
		State = (AboutPageState)((((int)State) + 1) % 2);
		InvalidateNavButtonText();
	}

	public AboutDialogLinkItem[] Links => [
		new(Resources.AboutDialog_AppLicense, "https://en.wikipedia.org/wiki/MIT_License"),
		new(Resources.AboutDialog_ThirdPartyLicenses, "")
	];

	private void InvalidateNavButtonText()
	{
		NavigationButtonText = State switch
		{
			AboutPageState.About => Resources.AboutDialog_LicensesAndCredits,
			AboutPageState.Credits => string.Format(Resources.AboutDialog_AboutApp, Resources.AppName),
			_ => throw new NotImplementedException()
		};
	}

	/// <summary>
	/// The initial text is the one InvalidateNavButtonText picks for About, because that method
	/// only runs after NextPage.
	/// </summary>
	[ObservablePropertyAttribute]
	private string _navigationButtonText = Resources.AboutDialog_LicensesAndCredits;
}
