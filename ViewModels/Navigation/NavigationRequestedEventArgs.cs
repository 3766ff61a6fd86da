using System;

namespace ViewModels.Navigation
{
    /// <summary>
    ///     Arguments used within the <see cref="INavigationService.NavigationRequested"/>-event
    /// </summary>
    public class NavigationRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the request unchanged to every NavigationRequested subscriber.
        /// </summary>
        public NavigationRequestedEventArgs( NavigationRequest request )
        {
            Request = request;
        }

        public NavigationRequest Request { get; }
    }
}
