namespace Model.Analytics;

/// <summary>
/// A place in the application, as reported to analytics and used for navigation.
/// </summary>
public enum ApplicationPlace
{
    OVERVIEW,
    ROUTING,
    SETTINGS,
    SIGNALS,
    DEVICES,
    NETWORK,
    OverviewTab,
    DevicesTab,
    RoutingTab,
    MatrixTab,
    NetworkTab,
    NetworkDiagram,
    OverviewMatrix,
    RoutingListeners,
    RoutingPage,
    TalkersRoutingMatrix,
    DeviceTalkersPage,
    DeviceListenersPage,
    MessageCenter,
    Messages,
    Import
}
