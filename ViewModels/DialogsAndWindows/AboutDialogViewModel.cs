/*
 * View model for the About dialog, which has two pages and a list of document links. The
 * constructor stores three services, sets the navigation button text for the starting page and
 * builds the links from localized titles and relative paths. NextPage switches pages and must be
 * followed by HandleButtonText, because the button text is not recomputed when State changes on
 * its own. LinkInvoked passes a link's path to the process launch service, and Close asks the
 * dialog service to close the dialog.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.ObjectModel;
using System.IO;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class AboutDialogViewModel : ObservableObject, IAboutDialogViewModel {
  private readonly IGenericDialogService<IAboutDialogViewModel> _aboutDialogService;
  private readonly ILocalizationService _localizationService;
  private readonly IProcessLaunchService _processLaunchService;

  public AboutDialogViewModel(
    IGenericDialogService<IAboutDialogViewModel> aboutDialogService,
    ILocalizationService localizationService,
    IProcessLaunchService processLaunchService
  ) {
    _aboutDialogService = aboutDialogService;
    _localizationService = localizationService;
    _processLaunchService = processLaunchService;

    // State still holds its default value here, so the text is the one for page value 0.
    HandleButtonText();

    // Each path is relative, such as docs/EULA.html, and LinkInvoked resolves it against the
    // executable's location.
    Links = new ObservableCollection<AboutDialogLinkItem>() {
      new(_localizationService.RetrieveLocalizedRawString(_appLicenseKey),Path.Join("docs", "EULA.html")),
      new(_localizationService.RetrieveLocalizedRawString(_thirdPartyLicensesKey), Path.Join("docs", "3rdParty.html")),
    };
  }

  public ObservableCollection<AboutDialogLinkItem> Links { get; }

  [RelayCommand]
  private void Close() {
    _aboutDialogService.CloseDialog();
  }

  [RelayCommand]
  private void NextPage() {
    // Cycles the underlying value between 0 and 1: from 0 it gives (0+1)%2 = 1, and from 1 it
    // gives (1+1)%2 = 0.
    State = (AboutPageState)(((int)State + 1) % 2);
    HandleButtonText();
  }

  private void HandleButtonText() {
    // The button names the other page. On About it reads the licenses-and-credits text, and on
    // Credits it reads the about-app text formatted with the app name. Any other State value
    // throws.
    NavigationButtonText = State switch {
      AboutPageState.About => _localizationService.RetrieveLocalizedRawString(_licensesAndCreditsKey),
      AboutPageState.Credits =>  _localizationService.ResolveLocalization(_aboutAppKey, new object[]{_localizationService.RetrieveLocalizedRawString(_appNameKey)}),
      _ => throw new InvalidOperationException(),
    };
  }

  [RelayCommand]
  private void LinkInvoked(AboutDialogLinkItem invokedItem) {
    // The type pattern skips a null Uri, so nothing is launched for it.
    if (invokedItem.Uri is string path) {
      _processLaunchService.OpenRelativeToExec(path);
    }
  }

  [ObservableProperty]
  private AboutPageState _state;
  [ObservableProperty]
  private string _navigationButtonText;

  /// <summary>
  /// Keys passed to the localization service; the matching text lives in its resources.
  /// </summary>
  private static readonly string _licensesAndCreditsKey = "AboutDialog_LicensesAndCredits";
  private static readonly string _aboutAppKey = "AboutDialog_AboutApp";
  private static readonly string _appNameKey = "AppName";
  private static readonly string _appLicenseKey = "AboutDialog_AppLicense";
  private static readonly string _thirdPartyLicensesKey = "AboutDialog_ThirdPartyLicenses";
}

public record AboutDialogLinkItem(
  string Title,
  string Uri
);
