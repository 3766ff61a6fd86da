/*
 * Holds either downloaded release-notes HTML or the exception from a failed download, leaving the
 * other property null.
 */
using System;

namespace Model.AutoUpdate;

public class ReleaseNotesDownloadResult
{
    public ReleaseNotesDownloadResult(string downloadedHtml)
    {
        ReleaseNotesAsHtml = downloadedHtml;
    }

    public ReleaseNotesDownloadResult(Exception exception)
    {
        Exception = exception;
    }

    public string ReleaseNotesAsHtml { get; }
    public Exception Exception { get; }
}
