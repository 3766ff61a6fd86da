/*
 * Starts an adapter listening and sends any failure to Sentry, labelled with the adapter's runtime
 * type name.
 */
using System;
using System.Threading.Tasks;
using Communication.Interfaces;
using Sentry;

namespace Model.Utils;

public static class SafeAdapterStarter
{
    /// <summary>
    /// OnlyOnFaulted runs the continuation only on failure. The returned continuation task
    /// completes normally once a failure is reported, and ends canceled if listening succeeds.
    /// </summary>
    public static Task StartListeningAndReportException(this IBaseAdapter adapter) =>
        adapter.StartListening().ContinueWith(t => {
                ReportException(adapter, t.Exception);
        }, TaskContinuationOptions.OnlyOnFaulted);

    private static void ReportException(IBaseAdapter adapter, Exception? exception)
    {
        if (exception == null)
        {
            return;
        }

        // The type name is set as both tag and extra.
        SentrySdk.CaptureException(exception, s => {
                s.SetTag("AdapterName", adapter.GetType().Name);
                s.SetExtra("AdapterName", adapter.GetType().Name);
        });
    }
}
