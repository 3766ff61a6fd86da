namespace ViewModels.Services.Interfaces.Dialogs;

/// <summary>
/// A file type offered by the file pickers: its display name and extensions (without dots).
/// </summary>
public record DialogFileExtension(string Name, string[] Extensions);
