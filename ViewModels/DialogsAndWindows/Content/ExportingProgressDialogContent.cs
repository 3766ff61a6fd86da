/*
 * Dialog content that carries the path shown while an export is in progress.
 */
namespace ViewModels.DialogsAndWindows.Content;

public record ExportingProgressDialogContent(string Path);
