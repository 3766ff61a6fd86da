namespace Model.Controller;

/// <summary>
/// Service that tracks if there are unsaved changes that should be handled before Service can be closed.
/// </summary>
public interface IChangeTrackingService : IStartableService
{
    /// <summary>
    /// Notifies about a changes made to configuration.
    /// </summary>
    event EventHandler<bool> HasUnsavedChangesChanged;

    /// <summary>
    /// Flag that tells if there are any changes in configuration that are not reported by <see cref="NotifySaveChanges"/>.
    /// </summary>
    bool HasUnsavedChanges { get; }

    /// <summary>
    /// Notifies about the change made to configuration that was not saved and controller answered it was successful.
    /// If this is called the service won't allow to close application without saving the changes.
    /// </summary>
    void NotifyChange();

    /// <summary>
    /// Notifies that changes in configuration can be released after successful controller save operation.
    /// </summary>
    void NotifySaveChanges();
}
