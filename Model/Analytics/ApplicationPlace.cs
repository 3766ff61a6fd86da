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
    MatrixTab = SIGNALS,
    NetworkTab = NETWORK,
    NetworkDiagram,
    OverviewMatrix,
    RoutingPage,
    MessageCenter,
    Messages,
    Import,
    // The Routing tab's sections take a talker stream request (RoutingTab) and a listener stream request (MatrixTab) by these names.
    DeviceTalkersPage = RoutingTab,
    TalkersRoutingMatrix = RoutingTab,
    DeviceListenersPage = MatrixTab,
    RoutingListeners = MatrixTab
}
