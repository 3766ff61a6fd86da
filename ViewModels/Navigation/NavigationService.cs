/*
 * Passes navigation requests on to subscribers and tracks the selected tab. Navigate first reports
 * the request to analytics and then raises NavigationRequested. NotifyTabChanged stores the new
 * tab and raises TabChanged with the previous one.
 */
using Communication.Interfaces.MessageCenter;
using Model.Analytics;
using Sentry;
using System;

namespace ViewModels.Navigation
{
    /// <summary>
    ///     A service to handle navigation throughout the application and to exchange navigation information
    ///     between different ViewModels.
    /// </summary>
    public class NavigationService : INavigationService
    {
        private readonly IAnalyticsService _analyticsService;

        /// <summary>
        /// Null until NotifyTabChanged is first called, so the first TabChanged event has a null
        /// old tab.
        /// </summary>
        private IAppTab? _selectedTab;

        public NavigationService( IAnalyticsService analyticsService )
        {
            _analyticsService = analyticsService;
        }

        public IAppTab? SelectedTab => _selectedTab;

        public event EventHandler<NavigationRequestedEventArgs>? NavigationRequested;
        public event EventHandler<TabChangedEventArgs>? TabChanged;

        public void Navigate( NavigationRequest request )
        {
            // Reporting comes first, so analytics are recorded even if a subscriber throws.
            ReportAnalytics( request );
            NavigationRequested?.Invoke( this, new NavigationRequestedEventArgs( request ) );
        }

        public void NotifyTabChanged( IAppTab appTab )
        {
            var oldValue = _selectedTab;
            _selectedTab = appTab;
            TabChanged?.Invoke( this, new TabChangedEventArgs( appTab, oldValue ) );
        }

        private void ReportAnalytics( NavigationRequest request )
        {
            if ( request.OriginPlace == ApplicationPlace.MessageCenter )
            {
                // A message center request without a type is logged to Sentry at Info level and
                // skips analytics; the navigation event is still raised.
                if ( !request.MessageCenterMessageType.HasValue )
                {
                    SentrySdk.CaptureMessage( "Analytics report for navigation failed because no messageType was provided while message origin was MessageCenter.", SentryLevel.Info );
                    return;
                }

                _analyticsService.ReportMessageCenterNavigation( request.MessageCenterMessageType.Value );
            }
            else
            {
                string? additionalInfo = null;

                // Any request with a target talker channel, for example one from
                // RoutingTabTalkerChannel, is reported as "Rename channel".
                if ( request.TargetTalkerChannel != null )
                {
                    additionalInfo = "Rename channel";
                }

                _analyticsService.ReportNavigation( request.OriginPlace, request.TargetPlace, additionalInfo );
            }
        }
    }
}
