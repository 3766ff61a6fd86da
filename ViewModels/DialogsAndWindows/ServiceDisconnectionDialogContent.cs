/*
 * Holds the localized message and support address shown inside the service disconnection dialog.
 * It also exposes a generated ContactSupportCommand that opens a mail link to that address.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.DialogsAndWindows;

public partial class ServiceDisconnectionDialogContent
{
    private static readonly string _messageContentKey = nameof(ResourceKeys.ServiceDisconnectionDialog_Content);
    private static readonly string _contactAddressKey = nameof(ResourceKeys.SupportEmailAddress);

    private readonly ILocalizationService _localizationService;
    private readonly IProcessLaunchService _processLaunchService;

    public ServiceDisconnectionDialogContent(
        ILocalizationService localizationService,
        IProcessLaunchService processLaunchService)
    {
        _localizationService = localizationService;
        _processLaunchService = processLaunchService;
        // A missing resource falls back to an empty string, so neither property is ever null.
        Message = _localizationService.RetrieveLocalizedRawString(_messageContentKey) ?? string.Empty;
        ContactAddress = localizationService.RetrieveLocalizedRawString(_contactAddressKey) ?? string.Empty;
    }

    public string Message { get; }
    public string ContactAddress { get; }

    [RelayCommand]
    private void ContactSupport() => _processLaunchService.Open($"mailto:{ContactAddress}");
}
