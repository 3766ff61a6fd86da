namespace ViewModels.CommandArgs;

/// <summary>
/// An action on the import map: a port invoked, or a drag from a saved device to a target device.
/// </summary>
public record ImportConnectionEstablishedCommandArgs(TorvimexMapInputActionType ActionType, object? SourceItem, object? TargetItem);
