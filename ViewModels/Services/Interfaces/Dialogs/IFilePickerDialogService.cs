using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs;

/// <summary>
/// File picker. Returns null when the user cancels.
/// </summary>
public interface IFilePickerDialogService
{
	/// <summary>
	/// The suggested name is optional.
	/// </summary>
	Task<Uri?> ShowSaveDialog(string[] extensions, string? suggestedFileName = null, string? parentWindowTag = null);
	Task<Uri?> ShowSaveDialog(DialogFileExtension[] fileExtensions, string? suggestedFileName = null, string? parentWindowTag = null);

	/// <summary>
	/// Show open dialog.
	/// </summary>
	/// <param name="extensions">Only open files with the given extensions. Calculates supported extensions to know mime-type.</param>
	Task<Uri?> ShowOpenDialog(string[] extensions, string? parentWindowTag = null);

	/// <summary>
	/// Show open dialog.
	/// </summary>
	/// <param name="fileExtensions">Only open files with the given extensions. Calculates supported extensions to know mime-type for mobile.</param>
	Task<Uri?> ShowOpenDialog(DialogFileExtension[] fileExtensions, string? parentWindowTag = null);

	/// <summary>
	/// True while a picker is open. IsPickerOpenChanged reports each change.
	/// </summary>
	bool IsPickerOpen { get; }

	event EventHandler<bool> IsPickerOpenChanged;
}
