namespace ViewModels.CommandArgs;

/// <summary>
/// A name edited in the view, with the item (data context) it belongs to.
/// </summary>
public record NameChangedCommandArgs(string? NewName, object? DataContext);
