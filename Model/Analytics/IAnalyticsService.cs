/*
 * Declares the single entry point through which the application hands usage data to analytics:
 * one-off events such as opened dialogs, imports, exports, navigations, update prompts and
 * firmware upgrades, alongside values such as network diameters, stream counts, devices, remote
 * controllers and propagation delays. Every member returns void, so a caller gets no result back
 * to check and does not wait on the report. Initialize and EndSession are declared next to the
 * reporting members, but nothing in the interface itself enforces calling them in any order.
 */
using System.Collections.Immutable;
using Communication.Interfaces.MessageCenter;
using Model.OnlineMode;
using Model.StreamInfo;

namespace Model.Analytics;

public interface IAnalyticsService
{
    void Initialize();
    void EndSession();
    void ReportClearMessageLogs();
    void ReportSaveMessageLogs();
    void ReportConnectStreamOverviewTab();
    void ReportConnectStreamRoutingTab(int listenersCount);
    void ReportEditTalkerMappings();
    void ReportChangeListenerMappings(int selectedDeviceCount);
    void ReportChangeListenerMappingsDiagonal(int selectedDeviceCount);
    void ReportSelectionGroupCreated(int groupSize);
    void ReportSelectionGroupDeleted(int groupSize);
    void ReportSelectionGroupSelected(int groupSize, int missingDevicesCount);
    void CollectSelectedColorMode(ColorModeAnalytics colorMode);
    void CollectSelectedNetworkDiagramMeasurementMode(NetworkDiagramMeasurementModeAnalytics measurementMode);
    void CollectPrimaryNetworkDiameter(int primaryNetworkDiameter);
    void CollectSecondaryNetworkDiameter(int secondaryNetworkDiameter);
    void CollectPrimaryNetworkTalkerStreamCount(int primaryNetworkTalkerStreamCount);
    void CollectSecondaryNetworkTalkerStreamCount(int secondaryNetworkTalkerStreamCount);
    void CollectPrimaryNetworkConnectionsPerPort(int primaryNetworkConnectionsPerPort);
    void CollectSecondaryNetworkConnectionsPerPort(int secondaryNetworkConnectionsPerPort);
    void CollectDevices(ImmutableList<Device> devices);
    /// <summary>
    /// The count defaults to 1, so a single identify action needs no argument, while a caller that
    /// identifies several devices at once passes the total.
    /// </summary>
    void ReportIdentify(ApplicationPlace identifyPlace, int count = 1);
    void ReportUpdateNewVersionAvailable();
    void ReportUpdateNewVersionAvailableClicked();
    void ReportUpdateInstallClicked();
    void ReportUpdateCheckUpdate();
    void ReportUpdatePromptButtonClick(UpdatePromptButton buttonClicked);
    void ReportOpenAboutDialog();
    void ReportOpenHelpDialog(string section);
    void ReportOpenEntityModelPickerDialog();
    void ReportEventLogCounterResetClicked();
    void ReportFeedbackClose(int characters);
    void ReportView(ApplicationPlace place);
    void ReportSelectClockDomainLeaderFailed();
    void ReportNpcapVersion(string npcapVersion, bool serviceRunning);
    void ReportInvalidImportFile();
    void ReportImport(ImportAnalyticsData analyticsData);
    void ReportImportCanceled();
    void ReportImportAutoMatch(ImportAutoMatchAnalyticsData analyticsData);
    void ReportExport(int deviceNumber, bool isOnline);
    void ReportAddEntityModel(bool isFromDatabase, int amount);
    /// <summary>
    /// The reason is optional and defaults to null, so a plain navigation reports only the origin
    /// and target places.
    /// </summary>
    void ReportNavigation(ApplicationPlace origin, ApplicationPlace target, string? reason = null);
    void ReportDeviceFirmwareUpgradeCount(int numberOfDevicesBeingUpdated);
    void ReportDeviceFirmwareUpgrade(FirmwareUpgradeAnalyticsEvent analyticsEvent);
    void ReportConfigurationChangeCount(int count);
    void ReportMessageCenterNavigation(NotificationType notificationType);
    void ReportTeachingTipAction(string teachingTip, string action);
    void ReportSurveyAction(string surveyId, string action);
    void ReportOverviewSortingChange(string sortingName, bool isAscending);
    void ReportLossUnsol(bool unregisteredByController);
    void ReportLoadOfflineNetworkStateApplied(int deviceCount);
    void ReportLoadOfflineNetworkStateCancel();
    void ReportCurrentSamplingRate(ICollection<IDevice> devices);
    void NotifyOperationModeChanged(OperationMode mode);
    void CollectRemoteControllers(ICollection<RemoteController> remoteControllersOnline);
    /// <summary>
    /// Takes a whole dictionary keyed by EntityId, so one call carries the delay of every device it
    /// contains.
    /// </summary>
    void CollectPropagationDelays(IDictionary<EntityId, PropagationDelay> deviceDelayPairs);
    void ReportNetworkAreInterconnected();
    void ReportFormatWithUnknownBandwidth(StreamingFormat currentFormat);    
    void CollectSystemIds(int numberOfSystemIds);
    /// <summary>
    /// Declared with params, so callers may pass names as separate arguments or as one array, and
    /// an empty argument list arrives as an empty array.
    /// </summary>
    void ReportDeviceNameCharactersDetails(params string[] names);
    void ReportStreamNameCharactersDetails(params string[] names);
    void ReportClusterNameCharactersDetails(params string[] names);
    void ReportNetworkDiagramMeasurementModeChanged(NetworkDiagramMeasurementModeAnalytics selectedMode);
}
