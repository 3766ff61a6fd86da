/*
 * Builds resource keys from a prefix plus an enum value's name, looks them up in the app's
 * resource strings and formats the result with arguments. A missing key yields a visible marker
 * containing the key, with two exceptions. File extensions fall back to the raw extension, and
 * stream connection errors fall back to a default error key.
 */
using Communication.Interfaces.Controller;
using Communication.Interfaces.MessageCenter;
using Model;
using Model.Counters;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

public class LocalizationService : ILocalizationService
{
    private static readonly string _missingLocalizationMessage = "!! MISSING TRANSLATION for key {0} !! ";

    private static readonly string _eventLogMessageUnknownId = "EventLog_Message_Unknown";
    private static readonly string _eventLogMessageResourcePrefix = "EventLog_Message_";
    private static readonly string _networkErrorTypeResourcePrefix = "NetworkError_";
    private static readonly string _networkErrorDescriptionResourcePrefix = "NetworkErrorDesc_";
    private static readonly string _fileExtensionNamePrefix = "FileExtension_";

    /// <summary>
    /// The key is the prefix followed by the enum name, and args fill the placeholders in the
    /// resource string.
    /// </summary>
    public string ResolveEventLogMessageLocalization(NotificationType type, params object[] args)
    {
        var id = ResolveIdFromNotificationType(type);
        return ResolveLocalization(id, args);
    }

    public string ResolveUnknownEventLogMessageLocalization(NotificationType type)
    {
        var id = _eventLogMessageUnknownId;
        return ResolveLocalization(id);
    }

    public string ResolveNetworkErrorNameLocalization(ErrorType errorType)
    {
        var id = ResolveNameIdFromErrorType(errorType);
        return ResolveLocalization(id);
    }

    public string ResolveNetworkErrorDescriptionLocalization(ErrorType errorType)
    {
        var id = ResolveDescriptionIdFromErrorType(errorType);
        return ResolveLocalization(id);
    }

    /// <summary>
    /// For a missing key "Foo" the result is "!! MISSING TRANSLATION for key Foo !! ". Otherwise
    /// String.Format applies args, and it throws FormatException if the resource references more
    /// placeholders than args supplies.
    /// </summary>
    public string ResolveLocalization(string id, params object[] args)
    {
        var raw = RetrieveLocalizedRawString(id);
        return raw == null ? String.Format(_missingLocalizationMessage, id) : String.Format(raw, args);
    }

    private string ResolveIdFromNotificationType(NotificationType type) => $"{_eventLogMessageResourcePrefix}{type}";

    private string ResolveNameIdFromErrorType(ErrorType errorType) => $"{_networkErrorTypeResourcePrefix}{errorType}";

    private string ResolveDescriptionIdFromErrorType(ErrorType errorType) =>
        $"{_networkErrorDescriptionResourcePrefix}{errorType}";

    /// <summary>
    /// ResourceManager.GetString looks up the current UI culture and returns null for an unknown
    /// key.
    /// </summary>
    public string RetrieveLocalizedRawString(string id) => Properties.Resources.ResourceManager.GetString(id);

    /// <summary>
    /// Concatenates the extension exactly as given, so "csv" looks up "FileExtension_csv". A
    /// leading dot or different casing produces a different key.
    /// </summary>
    public string ResolveFileExtensionName(string extension) =>
        RetrieveLocalizedRawString(_fileExtensionNamePrefix + extension) ?? extension;

    /// <summary>
    /// Uploading and Storing pass Progress as the format argument. States not listed give an empty
    /// string rather than a missing-translation marker.
    /// </summary>
    public string ResolveFirmwareUpdateProgressDataLocalization(FirmwareUpdateProgressData data)
    {
        var localized = data.State switch
        {
            FirmwareUpdateProgressState.StartError => ResolveLocalization("FirmwareUpgrade_StartError"),
            FirmwareUpdateProgressState.UploadError => ResolveLocalization("FirmwareUpgrade_UploadError"),
            FirmwareUpdateProgressState.StoreError => ResolveLocalization("FirmwareUpgrade_StoreError"),
            FirmwareUpdateProgressState.Starting => ResolveLocalization("FirmwareUpgrade_Starting"),
            FirmwareUpdateProgressState.Uploading => ResolveLocalization("FirmwareUpgrade_Uploading", data.Progress),
            FirmwareUpdateProgressState.Storing => ResolveLocalization("FirmwareUpgrade_Storing", data.Progress),
            FirmwareUpdateProgressState.Complete => ResolveLocalization("FirmwareUpgrade_Complete"),
            _ => String.Empty,
        };
        return localized;
    }

    /// <summary>
    /// A null errorDetails interpolates as empty and yields the key "StreamConnectionErrorType_".
    /// Any key without a resource falls back to "StreamConnectionErrorType_DefaultError".
    /// </summary>
    public string ResolveStreamConnectionErrorLocalization(StreamConnectionErrorType? errorDetails)
    {
        const string type = nameof(StreamConnectionErrorType);
        var id = $"{type}_{errorDetails}";
        var raw = RetrieveLocalizedRawString(id);
        return raw ?? ResolveLocalization($"{type}_DefaultError");
    }
}
