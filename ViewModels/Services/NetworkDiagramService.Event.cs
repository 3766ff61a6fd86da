/*
 * Hooks that run when two generated observable properties change. One reports an interconnection
 * to analytics when the flag turns on, and the other reloads the error counters shown on both
 * diagrams.
 */
using ViewModels.Services.Interfaces;

#nullable enable

namespace ViewModels.Services
{
    public partial class NetworkDiagramService
    {
        partial void OnHasInterconnectedNetworkErrorChanged(bool value)
        {
            if (value)
            {
                _analyticsService.ReportNetworkAreInterconnected();
            }
        }

        partial void OnSelectedErrorTypeChanged(Model.Counters.ErrorType? value)
        {
            // Both diagrams are refreshed because the selected error type applies to the primary
            // and secondary counters alike.
            SetErrorCounters(PrimaryDiagramDevices, Model.Counters.ErrorContext.PrimaryInterface);
            SetErrorCounters(SecondaryDiagramDevices, Model.Counters.ErrorContext.SecondaryInterface);
        }
    }
}
