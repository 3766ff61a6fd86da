namespace Model.AutoUpdate;

/// <summary>
///     Models the results of checking for and performing the MOST important
///     updates.
/// </summary>
/// <param name="AnyError">True if any the update process encountered errors, false otherwise.</param>
public record UpdateCheckResult(bool AnyError);

/// <summary>
///     Progress of the downloading of a MOST important update.
/// </summary>
/// <param name="Percentage">Integer representing the percentage of the update that has been downloaded.</param>
public record UpdateDownloadProgress(int Percentage);
