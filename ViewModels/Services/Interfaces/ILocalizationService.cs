/*
 * Turns message identifiers, notification and error types, firmware progress and stream connection
 * errors into localized text. The params overloads pass their arguments into that text.
 */
using Communication.Interfaces.Controller;
using Communication.Interfaces.MessageCenter;
using Model;
using Model.Counters;

namespace ViewModels.Services.Interfaces;

public interface ILocalizationService
{
	string ResolveFileExtensionName(string extension);
	string ResolveEventLogMessageLocalization(NotificationType type, params object[] args);
	string ResolveUnknownEventLogMessageLocalization(NotificationType type);
	string ResolveNetworkErrorNameLocalization(ErrorType errorType);
	string ResolveNetworkErrorDescriptionLocalization(ErrorType errorType);
	string RetrieveLocalizedRawString(string id);
	string ResolveLocalization(string id, params object[] args);
	string ResolveFirmwareUpdateProgressDataLocalization(FirmwareUpdateProgressData data);
	/// <summary>
	/// Accepts a nullable error type, so callers can pass a missing detail.
	/// </summary>
	string ResolveStreamConnectionErrorLocalization(StreamConnectionErrorType? errorDetails);
}
