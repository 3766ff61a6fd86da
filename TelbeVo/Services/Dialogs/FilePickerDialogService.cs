/*
 * Wraps Avalonia's storage-provider pickers behind methods that return the chosen file's URI, or
 * null when the user cancels. Each string-extension overload turns its extensions into named
 * choices and calls the DialogFileExtension overload. Both pickers run inside WithPickerOpen,
 * which marks the picker as open for its whole duration and raises the change event on entry and
 * on exit.
 */
using Avalonia.Platform.Storage;
using TelbeVo.Utils;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    /// <summary>
    /// The platform's save and open file pickers, owned by the window with the given tag (else the
    /// main window). Plain extensions are offered under their localized "FileExtension_*" names.
    /// </summary>
    public class FilePickerDialogService : IFilePickerDialogService
    {
        private readonly ILocalizationService _localizationService;

        public FilePickerDialogService(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public bool IsPickerOpen { get; private set; }

        public event EventHandler<bool>? IsPickerOpenChanged;

        public Task<Uri?> ShowSaveDialog(string[] extensions, string? suggestedFileName = null, string? parentWindowTag = null) =>
            ShowSaveDialog(ToFileExtensions(extensions), suggestedFileName, parentWindowTag);

        public Task<Uri?> ShowSaveDialog(DialogFileExtension[] fileExtensions, string? suggestedFileName = null, string? parentWindowTag = null) =>
            WithPickerOpen(async storage =>
            {
                // DefaultExtension is the first extension of the first choice, so the order of
                // choices matters. For ["json", "csv"] the default is "json", and an empty array
                // gives null.
                var file = await storage.SaveFilePickerAsync(new FilePickerSaveOptions
                {
                    SuggestedFileName = suggestedFileName,
                    DefaultExtension = fileExtensions.FirstOrDefault()?.Extensions.FirstOrDefault(),
                    FileTypeChoices = ToFileTypes(fileExtensions),
                    ShowOverwritePrompt = true,
                });
                return file?.Path;
            }, parentWindowTag);

        public Task<Uri?> ShowOpenDialog(string[] extensions, string? parentWindowTag = null) =>
            ShowOpenDialog(ToFileExtensions(extensions), parentWindowTag);

        public Task<Uri?> ShowOpenDialog(DialogFileExtension[] fileExtensions, string? parentWindowTag = null) =>
            WithPickerOpen(async storage =>
            {
                var files = await storage.OpenFilePickerAsync(new FilePickerOpenOptions
                {
                    AllowMultiple = false,
                    FileTypeFilter = ToFileTypes(fileExtensions),
                });
                // With AllowMultiple false the list holds at most one file. A cancelled picker
                // gives an empty list, and so null.
                return files.FirstOrDefault()?.Path;
            }, parentWindowTag);

        private async Task<Uri?> WithPickerOpen(Func<IStorageProvider, Task<Uri?>> pick, string? parentWindowTag)
        {
            SetPickerOpen(true);
            try
            {
                return await pick(DialogUtils.ResolveParentWindow(parentWindowTag).StorageProvider);
            }
            finally
            {
                // This runs in finally, so the flag returns to false and the event fires even when
                // the picker throws.
                SetPickerOpen(false);
            }
        }

        private void SetPickerOpen(bool isOpen)
        {
            IsPickerOpen = isOpen;
            IsPickerOpenChanged?.Invoke(this, isOpen);
        }

        /// <summary>
        /// Each extension becomes its own choice: "json" gives one entry, named by the localization
        /// service, holding ["json"], which ToFileTypes turns into the pattern "*.json". An
        /// extension passed with a leading dot would give "*..json".
        /// </summary>
        private DialogFileExtension[] ToFileExtensions(string[] extensions) =>
            extensions.Select(e => new DialogFileExtension(_localizationService.ResolveFileExtensionName(e), [e])).ToArray();

        private static List<FilePickerFileType> ToFileTypes(DialogFileExtension[] fileExtensions) =>
            fileExtensions.Select(e => new FilePickerFileType(e.Name)
            {
                Patterns = e.Extensions.Select(x => $"*.{x}").ToArray(),
            }).ToList();
    }
}
