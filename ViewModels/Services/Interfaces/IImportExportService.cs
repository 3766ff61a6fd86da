using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces;

/// <summary>
/// File picker flows for import, export and offline load. The parent tag picks the owning window.
/// </summary>
public interface IImportExportService
{
	Task ImportWithFilePicker(string? parentWindowTag = null);

	Task LoadOfflineWithFilePicker(string? parentWindowTag = null);

	/// <summary>
	/// Returns null when the user cancels.
	/// </summary>
	Task<Uri?> ExportWithFilePicker(bool isOnline, string? parentWindowTag = null);

	/// Copies the source file to a location selected by the user.
	/// <returns>Uri if saved successfully
	///          NULL if canceled</returns>
	Task<Uri?> CopyTempFileWithFilePicker(string sourceFilePath, string? parentWindowTag = null);
}
