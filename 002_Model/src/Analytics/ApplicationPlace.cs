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
    // The navigation requests name the tabs so; the main window selects a tab by the names above.
    OverviewTab = OVERVIEW,
    DevicesTab = DEVICES,
    RoutingTab = ROUTING,
    MatrixTab = ROUTING,
    NetworkTab = NETWORK,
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
