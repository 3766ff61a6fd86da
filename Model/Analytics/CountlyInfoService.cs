/*
 * Collects usage analytics and sends them to Countly as named events, each with optional string
 * segmentation and a count, and sends any SDK exception to Sentry instead of letting it propagate.
 * One-off user actions build a Segmentation and call SafeReport at once. Network statistics are
 * instead accumulated in a SessionInfo: an online one kept for the whole service lifetime and an
 * offline one created on each switch to offline mode, with CurrentSession choosing between them
 * through _isOnlineMode. The accumulated totals are only sent by ReportSession, which runs for the
 * offline session when the mode returns to online and for both sessions in EndSession. Initialize
 * configures the SDK and begins its session, and EndSession ends it.
 */
using Model.Controller;
using Model.OnlineMode;
using Model.SamplingRate;
using Model.StreamInfo;
using Model.Utils;
using Sentry;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Globalization;
using System.Reflection;
using Communication.Interfaces.MessageCenter;
using CountlySDK;
using CountlySDK.CountlyCommon;
using CountlySDK.CountlyCommon.Entities;
using CountlySDK.CountlyCommon.Utils;
using CountlySDK.Entities;

namespace Model.Analytics;

public class CountlyInfoService : IAnalyticsService
{
    /// <summary>
    /// Serializes mode switches with the methods that read CurrentSession inside it:
    /// ReportCurrentSamplingRate, CollectDevices and EndSession. The simple Collect* forwarders
    /// further down read CurrentSession without taking this lock.
    /// </summary>
    private readonly object _syncLock = new();

    /// <summary>
    /// Starts as true, so anything collected before the first NotifyOperationModeChanged call goes
    /// into the online session.
    /// </summary>
    private bool _isOnlineMode = true;

    /// <summary>
    /// Created once and never replaced, so its totals span the whole service lifetime, including
    /// the time before and after any offline period.
    /// </summary>
    private readonly OnlineSessionInfo _onlineSessionInfo = new();

    /// <summary>
    /// Null while online. A fresh instance is created on every switch to offline, and it is
    /// reported and cleared when the mode returns to online, so each offline period starts from
    /// zero.
    /// </summary>
    private OfflineSessionInfo _offlineSessionInfo;

    /// <summary>
    /// NotifyOperationModeChanged sets _offlineSessionInfo and clears _isOnlineMode in the same
    /// locked step, so this getter returns a non-null offline session whenever _isOnlineMode is
    /// false.
    /// </summary>
    private SessionInfo CurrentSession => _isOnlineMode ? _onlineSessionInfo : _offlineSessionInfo;

    /// <summary>
    /// The debug or production pair of server URL and app key is picked in Initialize from
    /// Consts.IsDevEnv.
    /// </summary>
    private static readonly string _debugCountlyServerUrl = "https://analytics.example/";

    private static readonly string _productionCountlyServerUrl = "https://analytics.example/";

    private static readonly string _debugCountlyAppKey = "YOUR_COUNTLY_DEBUG_APP_KEY";

    private static readonly string _productionCountlyAppKey = "YOUR_COUNTLY_PRODUCTION_APP_KEY";

    /// <summary>
    /// Used for the numeric ToString calls so that values sent as segmentation strings keep the
    /// same format whatever the user's locale is.
    /// </summary>
    private static readonly CultureInfo _invariantCulture = CultureInfo.InvariantCulture;

    // Set to prevent resending device collection event for same device
    private readonly HashSet<ulong> _collectedDevices = [];

    /// <summary>
    /// Because the method is async void, it returns to the caller at the first incomplete await and
    /// the caller cannot observe completion or failure; exceptions from Init or SessionBegin are
    /// caught here and sent to Sentry.
    /// </summary>
    public async void Initialize()
    {
        // Turns on SDK logging in both the development and production configuration.
        CountlyBase.IsLoggingEnabled = true;

        var config = new CountlyConfig();
        if (Consts.IsDevEnv)
        {
            config.serverUrl = _debugCountlyServerUrl;
            config.appKey = _debugCountlyAppKey;
        }
        else
        {
            config.serverUrl = _productionCountlyServerUrl;
            config.appKey = _productionCountlyAppKey;
        }

        // The null-conditional chain leaves appVersion null instead of throwing when the executing
        // assembly has no informational version attribute.
        config.appVersion = Assembly.GetExecutingAssembly()
            ?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()
            ?.InformationalVersion;

        try
        {
            // SessionBegin only runs after Init has completed; if Init throws, SessionBegin is
            // skipped and the single exception goes to Sentry.
            await Countly.Instance.Init(config);
            await Countly.Instance.SessionBegin();
        }
        catch (Exception ex)
        {
            SentrySdk.CaptureException(ex);
        }
    }

    /// <summary>
    /// Acts only on a real change: asking for the mode already in effect does nothing, and any mode
    /// value other than Online and Offline is ignored. Going online sends the offline totals with
    /// "(offline)" titles, while going offline leaves the online totals untouched.
    /// </summary>
    public void NotifyOperationModeChanged(OperationMode mode)
    {
        lock (_syncLock)
        {
            if (mode == OperationMode.Online && !_isOnlineMode)
            {
                // Must run before the field is cleared because ReportSession reads it; doing both
                // under the lock means no caller sees _isOnlineMode false with a null offline
                // session.
                ReportSession(_offlineSessionInfo);
                _offlineSessionInfo = null;
                _isOnlineMode = true;
            }
            else if (mode == OperationMode.Offline && _isOnlineMode)
            {
                // A new instance for each offline period, so counters and the device id set of an
                // earlier offline period never carry over.
                _offlineSessionInfo = new OfflineSessionInfo();
                _isOnlineMode = false;
            }
        }
    }

    /// <summary>
    /// Reports under the lock, then awaits SessionEnd outside it, because C# does not allow await
    /// inside a lock block. Neither session is reset here, so a second call sends the same totals
    /// again.
    /// </summary>
    public async void EndSession()
    {
        lock (_syncLock)
        {
            ReportSession(_onlineSessionInfo);

            // Non-null only when EndSession is reached while still offline; the online session is
            // then reported first, followed by the offline one.
            if (_offlineSessionInfo != null)
                ReportSession(_offlineSessionInfo);
        }

        try
        {
            await Countly.Instance.SessionEnd();
        }
        catch (Exception ex)
        {
            // As with Initialize, the async void caller never sees this failure; Sentry is the
            // only place it surfaces.
            SentrySdk.CaptureException(ex);
        }
    }

    /// <summary>
    /// Sends a session's totals as several events rather than one: a summary, one per current
    /// sampling rate, a system id event, the text character category events and the propagation
    /// delay events. Titles built from ResolveReportTitle get "(offline)" appended for an offline
    /// session, but the propagation delay events use a fixed title.
    /// </summary>
    private void ReportSession(SessionInfo session)
    {
        string title = ResolveReportTitle(session, "Session information");

        Segmentation segmentation = new();
        // SessionDeviceIds only ever grows, so this is the number of distinct EntityIds seen
        // during the session, not the largest number present at one moment.
        segmentation.Add("Maximum number of devices", session.SessionDeviceIds.Count.ToString(_invariantCulture));
        segmentation.Add("Devices with more than one audio unit",
            session.DevicesWithMoreThanOneAudioUnitCounter.ToString(_invariantCulture));
        segmentation.Add("Primary network diameter", session.PrimaryNetworkDiameter.ToString(_invariantCulture));
        segmentation.Add("Secondary network diameter", session.SecondaryNetworkDiameter.ToString(_invariantCulture));
        segmentation.Add("Primary network active talker streams",
            session.PrimaryNetworkTalkerStreamCount.ToString(_invariantCulture));
        segmentation.Add("Secondary network active talker streams",
            session.SecondaryNetworkTalkerStreamCount.ToString(_invariantCulture));
        // These three compliance counters are bumped once per newly seen device in
        // SessionInfo.CollectDevices; a compliance value outside the three cases adds to none of
        // them, so their sum can be below the device count.
        segmentation.Add("Non Calvetro devices", session.NonCalvetroDevicesCounter.ToString(_invariantCulture));
        segmentation.Add("Not certified Calvetro devices", session.CalvetroNotCertifiedDevicesCounter.ToString(_invariantCulture));
        segmentation.Add("Certified Calvetro devices", session.CalvetroCertifiedDevicesCounter.ToString(_invariantCulture));
        segmentation.Add("Support signaling output stream feature",
            session.SupportingSignalingFeatureCounter.ToString(_invariantCulture));
        segmentation.Add("No support signaling output stream feature",
            session.NotSupportingSignalingFeatureCounter.ToString(_invariantCulture));
        // Every newly seen device adds to exactly one of these two counters, so their sum equals
        // the "Maximum number of devices" value above.
        segmentation.Add("Support SystemID feature",
            session.SupportingSystemIdFeatureCounter.ToString(_invariantCulture));
        segmentation.Add("Not Supporting SystemID feature",
            session.NotSupportingSystemIdFeatureCounter.ToString(_invariantCulture));
        // Presentation time buckets count output streams, not devices, so their sum can exceed the
        // device count.
        segmentation.Add("PresentationTime 0.25ms", session.PresentationTime0_25.ToString(_invariantCulture));
        segmentation.Add("PresentationTime 0.50ms", session.PresentationTime0_5.ToString(_invariantCulture));
        segmentation.Add("PresentationTime 1.00ms", session.PresentationTime1_0.ToString(_invariantCulture));
        segmentation.Add("PresentationTime 1.50ms", session.PresentationTime1_5.ToString(_invariantCulture));
        segmentation.Add("PresentationTime 2.00ms", session.PresentationTime2_0.ToString(_invariantCulture));
        segmentation.Add("PresentationTime Other", session.PresentationTimeOther.ToString(_invariantCulture));

        // These values only come from the online session; the offline overrides return fixed
        // values (Auto, Off, 0) and the connections-per-port counters are never updated offline,
        // so they are left out there.
        if (session.IsOnlineMode)
        {
            segmentation.Add("Color Mode", session.SelectedColorMode.ToString());
            segmentation.Add("Cable length display", session.SelectedNetworkDiagramMeasurementModeAnalytics.ToString());
            segmentation.Add("Max number of Controllers", session.MaxNumberOfRemoteControllers.ToString(_invariantCulture));
            segmentation.Add("Primary network max talker streams per egress port", session.PrimaryNetworkConnectionsPerPort.ToString(_invariantCulture));
            segmentation.Add("Secondary network max talker streams per egress port", session.SecondaryNetworkConnectionsPerPort.ToString(_invariantCulture));
        }

        // The summary goes out as a single event with count 1.
        SafeReport(title, segmentation);

        //SamplingRates
        foreach (var (freq, count) in session.GetSamplingRateByNumber())
        {
            // One event per distinct rate; for example three devices last reported at 48, 48 and
            // 96 kHz give two events, "48 kHz" with count 2 and "96 kHz" with count 1.
            Segmentation samplingRatesSegment = new();
            samplingRatesSegment.Add("Number of devices with current sampling rate",
                $"{freq.AsKHz.ToString(_invariantCulture)} kHz");
            // The device count is passed as the event count so that the server sums devices
            // instead of counting one event per rate.
            SafeReport(title, samplingRatesSegment, count);
        }

        //System Ids
        Segmentation systemIdSegment = new();
        // For an offline session this is always 0, because the offline override returns default
        // and ignores CollectNumberOfSystemIds.
        systemIdSegment.Add("Maximum number of systems available at the time", $"{session.NumberOfCollectedSystemIds}");
        SafeReport(title, systemIdSegment);

        //Character details
        ReportCharacterDetails(session);

        //PropagationDelay
        ReportPropagationDelays(session.PropagationDelays);
    }

    /// <summary>
    /// Zero delays are handled by ReportZeroDelays; the remaining ones are rounded to whole meters
    /// with Math.Round's default to-even rounding and grouped, so 12.4 m and 11.6 m both count
    /// toward "12m", 12.5 m also gives 12 and 13.5 m gives 14.
    /// </summary>
    private void ReportPropagationDelays(IReadOnlyDictionary<EntityId, PropagationDelay> propagationDelays)
    {
        ReportZeroDelays(propagationDelays, out var nonZeroDelays);

        var delaysCountMap =
            nonZeroDelays.Values
                .Select(p => (int)Math.Round(p.AsMeterLength))
                .GroupBy(v => v)
                .ToDictionary(g => g.Key, g => g.Count());

        // One event per rounded distance, with the number of devices at that distance as the event
        // count; an empty input sends no events from this loop.
        foreach (var (meterDelay, count) in delaysCountMap)
        {
            Segmentation segmentation = new();
            segmentation.Add("Propgataion delays [meters]",
                $"{meterDelay.ToString(_invariantCulture)}m");
            SafeReport("Propagation delays", segmentation, count);
        }
    }

    /// <summary>
    /// Splits the delays on the raw Value: entries equal to 0 are only counted and sent as one "0"
    /// event, which goes out even when the count is 0, and all other entries are returned through
    /// nonZeroDelays. A non-zero value that rounds to 0 m is therefore reported by the caller as
    /// "0m", in a separate event from the "0" one.
    /// </summary>
    private static void ReportZeroDelays(IReadOnlyDictionary<EntityId, PropagationDelay> propagationDelays,
        out Dictionary<EntityId, PropagationDelay> nonZeroDelays)
    {
        //Zero-delay case
        {
            // The comparison with 0u shows Value is the unsigned raw delay, checked before any
            // conversion to meters.
            var zeroDelaysCount = propagationDelays.Count(kvp => kvp.Value.Value == 0u);
            Segmentation zeroDelaySegmentation = new();
            zeroDelaySegmentation.Add("Propgataion delays [meters]", "0");
            SafeReport("Propagation delays", zeroDelaySegmentation, zeroDelaysCount);
        }

        //Remaining cases
        nonZeroDelays = propagationDelays.Where(kvp => kvp.Value.Value != 0u)
            .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
    }

    public void ReportClearMessageLogs()
    {
        SafeReport("Clear Message Logs");
    }

    public void ReportSaveMessageLogs()
    {
        SafeReport("Save Message Logs");
    }

    public void ReportConnectStreamOverviewTab()
    {
        SafeReport("Connect stream from Overview Tab");
    }

    /// <summary>
    /// The raw listener count goes under "Multiselection"; exactly 1 gives "Single" and every other
    /// value, 0 included, gives "Multi".
    /// </summary>
    public void ReportConnectStreamRoutingTab(int listenersCount)
    {
        Segmentation segmentation = new();
        segmentation.Add("Multiselection", listenersCount.ToString(_invariantCulture));
        segmentation.Add("Selection type", listenersCount == 1 ? "Single" : "Multi");
        SafeReport("Connect stream from Routing Tab", segmentation);
    }

    /// <summary>
    /// Sends two separate events, one for the place and one for the count. The count travels as a
    /// segmentation value, not as the event count, so each call adds one event whatever count is;
    /// it defaults to 1.
    /// </summary>
    public void ReportIdentify(ApplicationPlace identifyPlace, int count = 1)
    {
        Segmentation segmentation = new();
        segmentation.Add("Identify place", identifyPlace.ToString());
        SafeReport("Identify", segmentation);

        Segmentation segmentation2 = new();
        segmentation2.Add("Identify count", $"{count}");
        SafeReport("Identify count", segmentation2);
    }

    public void ReportEditTalkerMappings()
    {
        SafeReport("Edit talker mappings");
    }

    /// <summary>
    /// Same payload as ReportChangeListenerMappingsDiagonal; only the event title tells the two
    /// apart.
    /// </summary>
    public void ReportChangeListenerMappings(int selectedDeviceCount)
    {
        Segmentation segmentation = new();
        segmentation.Add("Selected devices", $"{selectedDeviceCount}");
        SafeReport("Change Listener Mapping", segmentation);
    }

    public void ReportChangeListenerMappingsDiagonal(int selectedDeviceCount)
    {
        Segmentation segmentation = new();
        segmentation.Add("Selected devices", $"{selectedDeviceCount}");
        SafeReport("Change Listener Mapping diagonal", segmentation);
    }

    /// <summary>
    /// Creation and deletion send the same "Group size" key and differ only by event title.
    /// </summary>
    public void ReportSelectionGroupCreated(int groupSize)
    {
        Segmentation segmentation = new();
        segmentation.Add("Group size", $"{groupSize}");
        SafeReport("SelectionGroup created", segmentation);
    }

    public void ReportSelectionGroupDeleted(int groupSize)
    {
        Segmentation segmentation = new();
        segmentation.Add("Group size", $"{groupSize}");
        SafeReport("SelectionGroup deleted", segmentation);
    }

    /// <summary>
    /// Both values go in one event, so the server can relate group size to how many of its devices
    /// were missing when it was selected.
    /// </summary>
    public void ReportSelectionGroupSelected(int groupSize, int missingDevicesCount)
    {
        Segmentation segmentation = new();
        segmentation.Add("Group size", $"{groupSize}");
        segmentation.Add("Missing devices", $"{missingDevicesCount}");
        SafeReport("SelectionGroup selected", segmentation);
    }

    /// <summary>
    /// Taken under _syncLock so the mode cannot switch between choosing the session and writing to
    /// it; the offline session ignores the call.
    /// </summary>
    public void ReportCurrentSamplingRate(ICollection<IDevice> devices)
    {
        lock (_syncLock)
        {
            CurrentSession.ReportCurrentSamplingRate(devices);
        }
    }

    /// <summary>
    /// Two layers of deduplication apply: the session counts each EntityId once per session, while
    /// _collectedDevices keys on EntityId.Value across the whole service lifetime, so the
    /// per-device events sent here go out at most once per physical device even when it reappears
    /// in a later offline session.
    /// </summary>
    public void CollectDevices(ImmutableList<Device> devices)
    {
        lock (_syncLock)
        {
            // Resolved from the session that is current under the lock, so devices collected while
            // offline send events titled "Global information (offline)".
            string title = ResolveReportTitle(CurrentSession, "Global information");
            CurrentSession.CollectDevices(devices, out var collectedDevices);

            // HashSet.Add returns false for an id already recorded, so this Where both filters and
            // records as the loop enumerates. The virtual check comes first, so virtual devices
            // are never recorded, even though the offline session does count them in its own
            // totals.
            foreach (var device in collectedDevices.Where(d =>
                         !d.IsVirtual && _collectedDevices.Add(d.EntityId.Value)))
            {
                // Only the audio unit with key 0 is looked at, and a device without it sends no
                // rate events. One event is sent per supported rate, so a device supporting three
                // rates adds one to each of three rate buckets.
                if (device.AudioUnits.TryGetValue(0, out var audioUnit))
                {
                    foreach (var sr in audioUnit.SupportedSamplingRates)
                    {
                        Segmentation collectDevicesSegmentSR = new();
                        collectDevicesSegmentSR.Add("Number of devices for each sampling rate",
                            $"{sr.AsKHz.ToString(_invariantCulture)} kHz");
                        SafeReport(title, collectDevicesSegmentSR);
                    }
                }

                // A device counts as redundant when any input or output stream lists at least one
                // redundant stream index.
                var isRedundant =
                    device.OutputAudioStreams.Any(s => s.RedundantStreamIndexes.Count > 0) ||
                    device.InputAudioStreams.Any(s => s.RedundantStreamIndexes.Count > 0);

                Segmentation collectDevicesSegment = new();
                // Only streams on AvbInterface 0 are counted, so a device with two listener
                // streams on interface 0 and two on interface 1 reports "2".
                collectDevicesSegment.Add("Number of devices for number of listener streams",
                    device.InputAudioStreams.Count(s => s.AvbInterface == 0).ToString(_invariantCulture));
                collectDevicesSegment.Add("Number of devices for number of talker streams",
                    device.OutputAudioStreams.Count(s => s.AvbInterface == 0).ToString(_invariantCulture));
                collectDevicesSegment.Add("Redundancy", isRedundant ? "Redundant" : "Non-redundant");
                // A null version is sent as a fixed fallback text so the key is always present in
                // the event.
                collectDevicesSegment.Add("SupportedCalvetroVersion", device.SupportedCalvetroVersion?.ToString() ?? "Version couldn't be determined.");
                collectDevicesSegment.Add("AdvertisedCalvetroVersion", device.AdvertisedCalvetroVersion?.ToString() ?? "Version couldn't be determined.");
                    
                SafeReport(title, collectDevicesSegment);
                    
                // Sends a separate event only when the advertised and supported versions differ.
                ReportIfCalvetroVersionMismatch(device);
            }
        }
    }

    /// <summary>
    /// Always written to the online session, whatever the mode, because the offline session reports
    /// a fixed Auto value. The write is guarded by the session's _writeLock rather than _syncLock.
    /// </summary>
    public void CollectSelectedColorMode(ColorModeAnalytics colorMode)
    {
        _onlineSessionInfo.CollectSelectedColorMode(colorMode);
    }

    public void CollectSelectedNetworkDiagramMeasurementMode(NetworkDiagramMeasurementModeAnalytics measurementMode)
    {
        _onlineSessionInfo.CollectSelectedNetworkDiagramMeasurementMode(measurementMode);
    }

    /// <summary>
    /// These forwarders go to whichever session is current; the session keeps the largest value it
    /// has received, so the report holds the peak, not the latest value.
    /// </summary>
    public void CollectPrimaryNetworkDiameter(int primaryNetworkDiameter)
    {
        CurrentSession.CollectPrimaryNetworkDiameter(primaryNetworkDiameter);
    }

    public void CollectSecondaryNetworkDiameter(int secondaryNetworkDiameter)
    {
        CurrentSession.CollectSecondaryNetworkDiameter(secondaryNetworkDiameter);
    }

    public void CollectPrimaryNetworkTalkerStreamCount(int primaryNetworkTalkerStreamCount)
    {
        CurrentSession.CollectPrimaryNetworkTalkerStreamCount(primaryNetworkTalkerStreamCount);
    }

    public void CollectSecondaryNetworkTalkerStreamCount(int secondaryNetworkTalkerStreamCount)
    {
        CurrentSession.CollectSecondaryNetworkTalkerStreamCount(secondaryNetworkTalkerStreamCount);
    }

    /// <summary>
    /// The offline session ignores connections-per-port values, so only online periods contribute.
    /// </summary>
    public void CollectPrimaryNetworkConnectionsPerPort(int primaryNetworkConnectionsPerPort)
    {
        CurrentSession.CollectPrimaryNetworkConnectionsPerPort(primaryNetworkConnectionsPerPort);
    }

    public void CollectSecondaryNetworkConnectionsPerPort(int secondaryNetworkConnectionsPerPort)
    {
        CurrentSession.CollectSecondaryNetworkConnectionsPerPort(secondaryNetworkConnectionsPerPort);
    }

    /// <summary>
    /// The online session keeps the largest controller count it has seen; the offline session
    /// ignores the call.
    /// </summary>
    public void CollectRemoteControllers(ICollection<RemoteController> remoteControllersOnline)
    {
        CurrentSession.CollectRemoteControllers(remoteControllersOnline);
    }

    /// <summary>
    /// The online session stores delays per EntityId, overwriting earlier ones; the offline session
    /// ignores the call.
    /// </summary>
    public void CollectPropagationDelays(IDictionary<EntityId, PropagationDelay> deviceDelayPairs)
    {
        CurrentSession.CollectPropagationDelays(deviceDelayPairs);
    }

    public void ReportNetworkAreInterconnected()
    {
        SafeReport("Redundant networks are interconnected");
    }

    /// <summary>
    /// The format is sent as its hex form so unknown formats can be identified from the event.
    /// </summary>
    public void ReportFormatWithUnknownBandwidth(StreamingFormat currentFormat)
    {
        Segmentation segmentation = new();
        segmentation.Add("Format", $"{currentFormat.AsHex}");
        SafeReport("Format with unknown bandwidth", segmentation);
    }

    public void ReportUpdateNewVersionAvailable()
    {
        SafeReport("New update version is available");
    }

    public void ReportUpdateNewVersionAvailableClicked()
    {
        SafeReport("New version is available clicked");
    }

    public void ReportUpdateInstallClicked()
    {
        SafeReport("Install downloaded update clicked");
    }

    public void ReportUpdateCheckUpdate()
    {
        SafeReport("User checked update manually");
    }

    public void ReportUpdatePromptButtonClick(UpdatePromptButton buttonClicked)
    {
        Segmentation segmentation = new();
        segmentation.Add("Update prompt button clicked", buttonClicked.ToString());
        SafeReport("UpdatePromptButtonClick", segmentation);
    }

    public void ReportOpenAboutDialog()
    {
        SafeReport("About opened");
    }

    public void ReportOpenHelpDialog(string section)
    {
        Segmentation segmentation = new();
        segmentation.Add("Opened section", section);
        SafeReport("Help opened", segmentation);
    }

    public void ReportOpenEntityModelPickerDialog()
    {
        SafeReport("EntityModel picker opened");
    }

    public void ReportEventLogCounterResetClicked()
    {
        SafeReport("Event log counter reset clicked");
    }

    public void ReportFeedbackClose(int characters)
    {
        Segmentation segmentation = new();
        segmentation.Add("Characters typed", characters.ToString(_invariantCulture));
        SafeReport("Feedback dialog closed", segmentation);
    }

    public void ReportSelectClockDomainLeaderFailed()
    {
        SafeReport("Select clock domain leader finished with error");
    }

    /// <summary>
    /// The Task returned by SafeReportViewAsync is not awaited, so this returns before the view is
    /// recorded; failures are handled inside that method.
    /// </summary>
    public void ReportView(ApplicationPlace place)
    {
        SafeReportViewAsync(place.ToString());
    }

    /// <summary>
    /// Catches every exception from RecordView and sends it to Sentry, because no caller awaits
    /// this Task.
    /// </summary>
    private static async Task SafeReportViewAsync(string viewName)
    {
        try
        {
            await Countly.Instance.RecordView(viewName);
        }
        catch (Exception ex)
        {
            SentrySdk.CaptureException(ex);
        }
    }


    /// <summary>
    /// Only the key pair for the current OS is added; on an OS that is neither Windows nor macOS
    /// the event is sent with an empty segmentation. On macOS the serviceRunning flag is labelled
    /// "BPF Installed".
    /// </summary>
    public void ReportNpcapVersion(string npcapVersion, bool serviceRunning)
    {
        Segmentation segmentation = new();

        if (OperatingSystem.IsWindows())
        {
            segmentation.Add("Win version", npcapVersion);
            segmentation.Add("Win Service running", serviceRunning ? "yes" : "no");
        }

        if (OperatingSystem.IsMacOS())
        {
            segmentation.Add("Mac version", npcapVersion);
            segmentation.Add("BPF Installed", serviceRunning ? "yes" : "no");
        }

        SafeReport("Capture library", segmentation);
    }

    public void ReportInvalidImportFile()
    {
        SafeReport("Importing file was invalid.");
    }

    /// <summary>
    /// Every figure from the import summary goes into one event; the match keys say in their text
    /// that each device falls under the first criterion that matched.
    /// </summary>
    public void ReportImport(ImportAnalyticsData analyticsData)
    {
        Segmentation segmentation = new();
        segmentation.Add("Devices in preset file", $"{analyticsData.SavedPresetCount.ToString(_invariantCulture)}");
        segmentation.Add("Devices missing in the network",
            $"{analyticsData.MissingPhysicalDevicesCount.ToString(_invariantCulture)}");
        segmentation.Add("Devices missing in preset file",
            $"{analyticsData.NotSavedOnlineDevicesCount.ToString(_invariantCulture)}");
        segmentation.Add("Devices matched by EntityId",
            $"{analyticsData.MatchesByEntityId.ToString(_invariantCulture)}");
        segmentation.Add("Devices matched by EntityModelId (not EntityId)",
            $"{analyticsData.MatchesByEntityModelId.ToString(_invariantCulture)}");
        segmentation.Add("Devices matched by Capabilities (not EntityId or EntityModelId)",
            $"{analyticsData.MatchesByCapabilities.ToString(_invariantCulture)}");
        segmentation.Add("Clear all matched used", $"{analyticsData.ClearAllMatchesUsed.ToString(_invariantCulture)}");
        segmentation.Add("Auto-match used manually", $"{analyticsData.AutomatchUsed.ToString(_invariantCulture)}");

        segmentation.Add("Created connection manually count",
            $"{analyticsData.AddConnectionCount.ToString(_invariantCulture)}");
        segmentation.Add("Removed connection manually count",
            $"{analyticsData.RemoveConnectionCount.ToString(_invariantCulture)}");

        SafeReport("Import applied", segmentation);
    }

    public void ReportImportCanceled()
    {
        SafeReport("Import cancelled");
    }

    /// <summary>
    /// Auto-match results are sent as a separate event from the final "Import applied" summary, so
    /// both can be compared per import.
    /// </summary>
    public void ReportImportAutoMatch(ImportAutoMatchAnalyticsData analyticsData)
    {
        Segmentation segmentation = new();
        segmentation.Add("By EntityId", $"{analyticsData.MatchedByEntityId.ToString(_invariantCulture)}");
        segmentation.Add("By EntityModelId and name",
            $"{analyticsData.MatchedByModelIdAndName.ToString(_invariantCulture)}");
        segmentation.Add("By EntityModelId single instance",
            $"{analyticsData.MatchedBySingleModelId.ToString(_invariantCulture)}");
        segmentation.Add("By Capabilities and name", $"{analyticsData.MatchedByName.ToString(_invariantCulture)}");
        segmentation.Add("Not matched", $"{analyticsData.NotMatched.ToString(_invariantCulture)}");

        SafeReport("Import auto match", segmentation);
    }

    /// <summary>
    /// isOnline is sent as readable text, "Online mode" or "Offline mode", rather than a boolean.
    /// </summary>
    public void ReportExport(int deviceNumber, bool isOnline)
    {
        Segmentation segmentation = new();
        segmentation.Add("Number of exported devices", $"{deviceNumber.ToString(_invariantCulture)}");
        segmentation.Add("Application mode", $"{(isOnline ? "Online mode" : "Offline mode")}");
        SafeReport("Export", segmentation);
    }

    /// <summary>
    /// bool.ToString with a format provider still gives "True" or "False".
    /// </summary>
    public void ReportAddEntityModel(bool isFromDatabase, int amount)
    {
        Segmentation segmentation = new();
        segmentation.Add("From database", $"{isFromDatabase.ToString(_invariantCulture)}");
        segmentation.Add("Amount", $"{amount.ToString(_invariantCulture)}");
        SafeReport("Add EntityModel", segmentation);
    }

    /// <summary>
    /// The route is written as "&lt;origin&gt; to &lt;target&gt;" from the enum names; the "Reason"
    /// key is only added when a reason is given.
    /// </summary>
    public void ReportNavigation(ApplicationPlace origin, ApplicationPlace target, string reason = null)
    {
        Segmentation segmentation = new();
        var route = $"{origin.ToString()} to {target.ToString()}";
        segmentation.Add("Route", route);
        if (reason != null)
            segmentation.Add("Reason", reason);
        SafeReport("Main window links", segmentation);
    }

    public void ReportMessageCenterNavigation(NotificationType notificationType)
    {
        Segmentation segmentation = new();
        segmentation.Add("Message type", notificationType.ToString());
        SafeReport("Message center links", segmentation);
    }

    public void ReportDeviceFirmwareUpgradeCount(int numberOfDevicesBeingUpdated)
    {
        Segmentation segmentation = new();
        segmentation.Add("Device Count", numberOfDevicesBeingUpdated.ToString(_invariantCulture));
        SafeReport("Parallel firmware upgrade (count)", segmentation);
    }

    /// <summary>
    /// Sends both the numeric value and the name, so an enum member with value 3 gives "3 - "
    /// followed by its name.
    /// </summary>
    public void ReportDeviceFirmwareUpgrade(FirmwareUpgradeAnalyticsEvent analyticsEvent)
    {
        Segmentation segmentation = new();
        segmentation.Add("Event", $"{(int)analyticsEvent} - {analyticsEvent}");
        SafeReport("FirmwareUpgrade", segmentation);
    }

    public void ReportConfigurationChangeCount(int count)
    {
        Segmentation segmentation = new();
        segmentation.Add("Device count", count.ToString(_invariantCulture));
        SafeReport("Configuration change (count)", segmentation);
    }

    /// <summary>
    /// The teaching tip name is used as the segmentation key and the action as its value, so each
    /// tip gets its own key within the single "Teaching tips" event title.
    /// </summary>
    public void ReportTeachingTipAction(string teachingTip, string action)
    {
        Segmentation segmentation = new();
        segmentation.Add(teachingTip, action);
        SafeReport("Teaching tips", segmentation);
    }

    /// <summary>
    /// Same shape as teaching tips: the survey id is the key and the action is its value.
    /// </summary>
    public void ReportSurveyAction(string surveyId, string action)
    {
        Segmentation segmentation = new();
        segmentation.Add(surveyId, action);
        SafeReport("Surveys", segmentation);
    }

    /// <summary>
    /// The sort order is folded into one string, such as "Name ASC" or "Name DESC", so it is a
    /// single segmentation value.
    /// </summary>
    public void ReportOverviewSortingChange(string sortingName, bool isAscending)
    {
        string sortBy = sortingName + (isAscending ? " ASC" : " DESC");
        Segmentation segmentation = new();
        segmentation.Add("Sort by", sortBy);
        SafeReport("Overview sorting", segmentation);
    }

    /// <summary>
    /// true means the controller did the deregistration, false means the device did.
    /// </summary>
    public void ReportLossUnsol(bool unregisteredByController)
    {
        Segmentation segmentation = new();
        segmentation.Add("Deregistration from", unregisteredByController ? "Controller" : "Device");
        SafeReport("Unsolicited loss", segmentation);
    }

    public void ReportLoadOfflineNetworkStateApplied(int deviceCount)
    {
        Segmentation segmentation = new();
        segmentation.Add("Device Count", deviceCount.ToString(_invariantCulture));
        SafeReport("Offline Import applied", segmentation);
    }

    public void ReportLoadOfflineNetworkStateCancel()
    {
        SafeReport("Offline Import cancelled");
    }

    /// <summary>
    /// The online session keeps the largest count seen; the offline session discards it.
    /// </summary>
    public void CollectSystemIds(int numberOfSystemIds)
    {
        CurrentSession.CollectNumberOfSystemIds(numberOfSystemIds);
    }

    /// <summary>
    /// Each name is classified and counted on its own; calling with no names adds nothing.
    /// </summary>
    public void ReportDeviceNameCharactersDetails(params string[] names)
    {
        foreach (var name in names)
        {
            CurrentSession.CollectDeviceNameCharactersDetails(name);
        }
    }

    public void ReportStreamNameCharactersDetails(params string[] names)
    {
        foreach (var name in names)
        {
            CurrentSession.CollectStreamNameCharactersDetails(name);
        }
    }

    public void ReportClusterNameCharactersDetails(params string[] names)
    {
        foreach (var name in names)
        {
            CurrentSession.CollectClusterNameCharactersDetails(name);
        }
    }

    public void ReportNetworkDiagramMeasurementModeChanged(
        NetworkDiagramMeasurementModeAnalytics selectedMode)
    {
        Segmentation segmentation = new();
        segmentation.Add("Selected mode", selectedMode.ToString());

        SafeReport("Cable length display changed", segmentation);
    }
    
    /// <summary>
    /// Uses the != operator of the version type, so an event is sent when one value is null and the
    /// other is not, but not when both are null.
    /// </summary>
    private void ReportIfCalvetroVersionMismatch(IDevice device)
    {
        if (device.AdvertisedCalvetroVersion != device.SupportedCalvetroVersion)
        {
            Segmentation segmentation = new();
            segmentation.Add("Advertised Calvetro Version", device.AdvertisedCalvetroVersion?.ToString() ?? "Couldn't determine.");
            segmentation.Add("Supported Calvetro Version", device.SupportedCalvetroVersion?.ToString() ?? "Couldn't determine.");
            SafeReport("Calvetro version mismatch", segmentation);
        }
    }

    /// <summary>
    /// The three dictionaries are matched to their labels by list position, so the list order must
    /// follow ResolveDictionaryName's cases, and adding a fourth dictionary without a case throws
    /// NotImplementedException. Each category that has an entry sends one event whose count is the
    /// number of names in it, so five device names in one category give one event with count 5.
    /// </summary>
    private void ReportCharacterDetails(SessionInfo session)
    {
        string ResolveDictionaryName(int t)
        {
            return t switch
            {
                0 => "Device name",
                1 => "Stream name",
                2 => "Cluster name",
                _ => throw new NotImplementedException("Corresponding `TextCharactersCategory` dictionary couldn't be found.")
            };
        }

        List<ConcurrentDictionary<TextCharactersCategory, int>> dictionaries = [
            session.DeviceNameCharacterDetailsDictionary,
            session.StreamNameCharacterDetailsDictionary,
            session.ClusterNameCharacterDetailsDictionary
        ];

        for (int dictionaryIndex = 0; dictionaryIndex < dictionaries.Count; dictionaryIndex++)
        {
            var dictionaryName = ResolveDictionaryName(dictionaryIndex);
            var dictionary = dictionaries[dictionaryIndex];
            // Walks the enum values instead of the dictionary so events come out in enum order,
            // and categories with no entry are skipped without sending a zero event.
            foreach (var testType in Enum.GetValues<TextCharactersCategory>())
            {
                if (dictionary.TryGetValue(testType, out int value))
                {
                    Segmentation segmentation = new();
                    segmentation.Add(dictionaryName, $"{testType}");
                    SafeReport("Text characters details", segmentation,  value);
                }
            }
        }
    }

    /// <summary>
    /// Both overloads start SafeReportAsync without awaiting it, so calls return before the event
    /// is recorded and never throw from the SDK call.
    /// </summary>
    private static void SafeReport(string title)
    {
        SafeReportAsync(title, null, 1);
    }

    private static void SafeReport(string title, Segmentation segmentation, int multiplier = 1)
    {
        SafeReportAsync(title, segmentation, multiplier);
    }

    /// <summary>
    /// The multiplier is passed as the Countly event count, which is how per-bucket totals such as
    /// devices per sampling rate reach the server as sums.
    /// </summary>
    private static async Task SafeReportAsync(string title, Segmentation segmentation, int multiplier)
    {
        try
        {
            await CountlyBase.RecordEvent(title, multiplier, default, segmentation);
        }
        catch (Exception ex)
        {
            SentrySdk.CaptureException(ex);
        }
    }

    /// <summary>
    /// Only the offline session changes the title; an online session returns the title as given.
    /// </summary>
    private static string ResolveReportTitle(SessionInfo sessionInfo, string title)
    {
        if (!sessionInfo.IsOnlineMode)
            return title + " (offline)";

        return title;
    }

    /// <summary>
    /// Holds the totals gathered during one session. Common counters live here, while the parts
    /// that differ between online and offline collection are abstract. Counters are only added to
    /// or raised, never reset, so a session's figures grow until it is reported.
    /// </summary>
    private abstract class SessionInfo
    {
        /// <summary>
        /// Used by OnlineSessionInfo for the color mode, measurement mode and system id count
        /// writes.
        /// </summary>
        protected readonly object _writeLock = new();

        private int _devicesWithMoreThanOneAudioUnitCounter;
        private int _primaryNetworkDiameter;
        private int _secondaryNetworkDiameter;

        private int _primaryNetworkTalkerStreamCount;
        private int _secondaryNetworkTalkerStreamCount;

        private int _primaryNetworkConnectionsPerPort;
        private int _secondaryNetworkConnectionsPerPort;

        private int _nonCalvetroDevicesCounter;
        private int _calvetroNotCertifiedDevicesCounter;
        private int _calvetroCertifiedDevicesCounter;
        private int _supportingSignalingFeatureCounter;
        private int _notSupportingSignalingFeatureCounter;
        private int _supportingSystemIdFeatureCounter;
        private int _notSupportingSystemIdFeatureCounter;

        private int _presentationTime0_25;
        private int _presentationTime0_5;
        private int _presentationTime1_0;
        private int _presentationTime1_5;
        private int _presentationTime2_0;
        private int _presentationTimeOther;

        /// <summary>
        /// Maps each text category to the number of names classified into it; AddOrUpdate starts a
        /// category at 1 and adds one on each later hit.
        /// </summary>
        public ConcurrentDictionary<TextCharactersCategory, int> DeviceNameCharacterDetailsDictionary { get; } =
            new ConcurrentDictionary<TextCharactersCategory, int>();

        public ConcurrentDictionary<TextCharactersCategory, int> StreamNameCharacterDetailsDictionary { get; } =
            new ConcurrentDictionary<TextCharactersCategory, int>();

        public ConcurrentDictionary<TextCharactersCategory, int> ClusterNameCharacterDetailsDictionary { get; } =
            new ConcurrentDictionary<TextCharactersCategory, int>();

        // Set to store ID of every device that was in use during session
        public ConcurrentDictionary<EntityId, byte> SessionDeviceIds { get; } = new();
        public abstract bool IsOnlineMode { get; }
        public abstract void ReportCurrentSamplingRate(ICollection<IDevice> devices);
        public abstract Dictionary<Freq, int> GetSamplingRateByNumber();
        public abstract void CollectRemoteControllers(ICollection<RemoteController> remoteControllersOnline);
        public abstract int MaxNumberOfRemoteControllers { get; }
        public abstract ColorModeAnalytics SelectedColorMode { get; }
        public abstract NetworkDiagramMeasurementModeAnalytics SelectedNetworkDiagramMeasurementModeAnalytics { get; }
        public abstract int NumberOfCollectedSystemIds { get; }
        public abstract IReadOnlyDictionary<EntityId, PropagationDelay> PropagationDelays { get; }
        public abstract void CollectPrimaryNetworkConnectionsPerPort(int primaryNetworkConnectionsPerPort);
        public abstract void CollectSecondaryNetworkConnectionsPerPort(int secondaryNetworkConnectionsPerPort);
        public abstract void CollectNumberOfSystemIds(int numberOfSystemIds);
        public abstract void CollectPropagationDelays(IDictionary<EntityId, PropagationDelay> deviceDelayPairs);

        /// <summary>
        /// Each counter property reads the field directly and writes through Interlocked.Exchange;
        /// the ++ calls in CollectDevices go through the getter and then this setter.
        /// </summary>
        public int DevicesWithMoreThanOneAudioUnitCounter
        {
            get => _devicesWithMoreThanOneAudioUnitCounter;
            set => Interlocked.Exchange(ref _devicesWithMoreThanOneAudioUnitCounter, value);
        }

        public int PrimaryNetworkDiameter
        {
            get => _primaryNetworkDiameter;
            set => Interlocked.Exchange(ref _primaryNetworkDiameter, value);
        }

        public int SecondaryNetworkDiameter
        {
            get => _secondaryNetworkDiameter;
            set => Interlocked.Exchange(ref _secondaryNetworkDiameter, value);
        }

        public int PrimaryNetworkTalkerStreamCount
        {
            get => _primaryNetworkTalkerStreamCount;
            set => Interlocked.Exchange(ref _primaryNetworkTalkerStreamCount, value);
        }

        public int SecondaryNetworkTalkerStreamCount
        {
            get => _secondaryNetworkTalkerStreamCount;
            set => Interlocked.Exchange(ref _secondaryNetworkTalkerStreamCount, value);
        }
        
        public int PrimaryNetworkConnectionsPerPort
        {
            get => _primaryNetworkConnectionsPerPort;
            set => Interlocked.Exchange(ref _primaryNetworkConnectionsPerPort, value);
        }
        
        public int SecondaryNetworkConnectionsPerPort
        {
            get => _secondaryNetworkConnectionsPerPort;
            set => Interlocked.Exchange(ref _secondaryNetworkConnectionsPerPort, value);
        }
        
        public int NonCalvetroDevicesCounter
        {
            get => _nonCalvetroDevicesCounter;
            set => Interlocked.Exchange(ref _nonCalvetroDevicesCounter, value);
        }

        public int CalvetroNotCertifiedDevicesCounter
        {
            get => _calvetroNotCertifiedDevicesCounter;
            set => Interlocked.Exchange(ref _calvetroNotCertifiedDevicesCounter, value);
        }

        public int CalvetroCertifiedDevicesCounter
        {
            get => _calvetroCertifiedDevicesCounter;
            set => Interlocked.Exchange(ref _calvetroCertifiedDevicesCounter, value);
        }

        public int SupportingSignalingFeatureCounter
        {
            get => _supportingSignalingFeatureCounter;
            set => Interlocked.Exchange(ref _supportingSignalingFeatureCounter, value);
        }

        public int NotSupportingSignalingFeatureCounter
        {
            get => _notSupportingSignalingFeatureCounter;
            set => Interlocked.Exchange(ref _notSupportingSignalingFeatureCounter, value);
        }

        public int SupportingSystemIdFeatureCounter
        {
            get => _supportingSystemIdFeatureCounter;
            set => Interlocked.Exchange(ref _supportingSystemIdFeatureCounter, value);
        }

        public int NotSupportingSystemIdFeatureCounter
        {
            get => _notSupportingSystemIdFeatureCounter;
            set => Interlocked.Exchange(ref _notSupportingSystemIdFeatureCounter, value);
        }

        public int PresentationTime0_25
        {
            get => _presentationTime0_25;
            set => Interlocked.Exchange(ref _presentationTime0_25, value);
        }

        public int PresentationTime0_5
        {
            get => _presentationTime0_5;
            set => Interlocked.Exchange(ref _presentationTime0_5, value);
        }

        public int PresentationTime1_0
        {
            get => _presentationTime1_0;
            set => Interlocked.Exchange(ref _presentationTime1_0, value);
        }

        public int PresentationTime1_5
        {
            get => _presentationTime1_5;
            set => Interlocked.Exchange(ref _presentationTime1_5, value);
        }

        public int PresentationTime2_0
        {
            get => _presentationTime2_0;
            set => Interlocked.Exchange(ref _presentationTime2_0, value);
        }

        public int PresentationTimeOther
        {
            get => _presentationTimeOther;
            set => Interlocked.Exchange(ref _presentationTimeOther, value);
        }

        /// <summary>
        /// Only devices whose EntityId is new to this session are counted and returned, so calling
        /// it repeatedly with the same list changes nothing after the first call. The online
        /// session skips virtual devices while the offline session includes them, so offline device
        /// counts can be higher for the same list.
        /// </summary>
        public void CollectDevices(ImmutableList<Device> devices, out ImmutableList<Device> collectedDevices)
        {
            var collected = new List<Device>();
            foreach (Device device in IsOnlineMode
                         ? devices.Where(d => !d.IsVirtual).ToList()
                         : devices.ToList())
            {
                // TryAdd returns false for an EntityId already in the set, which keeps every
                // counter below counting a device at most once per session.
                if (SessionDeviceIds.TryAdd(device.EntityId, default))
                {
                    collected.Add(device);
                    // Only devices with two or more audio units are counted; devices with zero or
                    // one add nothing.
                    if (device.AudioUnits.Count > 1)
                    {
                        DevicesWithMoreThanOneAudioUnitCounter++;
                    }

                    // Compliance values other than the three listed leave all Calvetro counters
                    // unchanged.
                    switch (device.CalvetroCompliance)
                    {
                        case CalvetroCompliance.NonCalvetro:
                            NonCalvetroDevicesCounter++;
                            break;
                        case CalvetroCompliance.NotCertified:
                            CalvetroNotCertifiedDevicesCounter++;
                            break;
                        case CalvetroCompliance.Certified:
                            CalvetroCertifiedDevicesCounter++;
                            break;
                    }

                    if (device.SystemInfo.IsSupported)
                    {
                        SupportingSystemIdFeatureCounter++;
                    }
                    else
                    {
                        NotSupportingSystemIdFeatureCounter++;
                    }

                    // A device with any signaling-capable output stream counts as supporting;
                    // otherwise it counts as not supporting only if it is a talker, so a
                    // non-talker without such streams falls into neither counter.
                    if (device.OutputAudioStreams.Any(s => s.SignalingSupported))
                    {
                        SupportingSignalingFeatureCounter++;
                    }
                    else if (device.IsTalker)
                    {
                        NotSupportingSignalingFeatureCounter++;
                    }

                    // Counted per output stream, so a device with four output streams adds four to
                    // the presentation time buckets.
                    CollectPresentationTimes(device.OutputAudioStreams);
                }
            }

            // Returned as an immutable list of the newly seen devices only, which the outer
            // CollectDevices then filters again for its per-device events.
            collectedDevices = collected.ToImmutableList();
        }

        /// <summary>
        /// Keeps the peak value: receiving 3, then 5, then 4 leaves 5. The diameter and talker
        /// stream methods below follow the same rule.
        /// </summary>
        public void CollectPrimaryNetworkDiameter(int primaryNetworkDiameter)
        {
            PrimaryNetworkDiameter = int.Max(PrimaryNetworkDiameter, primaryNetworkDiameter);
        }

        public void CollectSecondaryNetworkDiameter(int secondaryNetworkDiameter)
        {
            SecondaryNetworkDiameter = int.Max(SecondaryNetworkDiameter, secondaryNetworkDiameter);
        }

        public void CollectPrimaryNetworkTalkerStreamCount(int primaryNetworkTalkerStreamCount)
        {
            PrimaryNetworkTalkerStreamCount = int.Max(PrimaryNetworkTalkerStreamCount, primaryNetworkTalkerStreamCount);
        }

        public void CollectSecondaryNetworkTalkerStreamCount(int secondaryNetworkTalkerStreamCount)
        {
            SecondaryNetworkTalkerStreamCount =
                int.Max(SecondaryNetworkTalkerStreamCount, secondaryNetworkTalkerStreamCount);
        }

        /// <summary>
        /// StringUtils.CheckTextCategory decides the category; this only adds one to that
        /// category's count.
        /// </summary>
        public void CollectDeviceNameCharactersDetails(string deviceName)
        {
            var category = StringUtils.CheckTextCategory(deviceName);
            DeviceNameCharacterDetailsDictionary.AddOrUpdate(category, 1, (c, v) => v + 1);
        }

        public void CollectStreamNameCharactersDetails(string streamName)
        {
            var category = StringUtils.CheckTextCategory(streamName);

            StreamNameCharacterDetailsDictionary.AddOrUpdate(category, 1, (c, v) => v + 1);
        }

        public void CollectClusterNameCharactersDetails(string clusterName)
        {
            var category = StringUtils.CheckTextCategory(clusterName);
            ClusterNameCharacterDetailsDictionary.AddOrUpdate(category, 1, (c, v) => v + 1);
        }

        /// <summary>
        /// Exact nanosecond values map to the five named buckets, for example 250_000 ns to the
        /// 0.25 ms bucket. A stream with no DynamicInfo or with any other value, such as 750_000,
        /// falls through to Other; continue skips that increment for matched values.
        /// </summary>
        private void CollectPresentationTimes(IEnumerable<IAvbOutputStream> outputStreams)
        {
            foreach (var outputStream in outputStreams)
            {
                var presentationTimeNs = outputStream.DynamicInfo?.PresentationTime.Nanoseconds;

                if (presentationTimeNs.HasValue)
                {
                    switch (presentationTimeNs.Value)
                    {
                        case 250_000:
                            PresentationTime0_25++;
                            continue;
                        case 500_000:
                            PresentationTime0_5++;
                            continue;
                        case 1_000_000:
                            PresentationTime1_0++;
                            continue;
                        case 1_500_000:
                            PresentationTime1_5++;
                            continue;
                        case 2_000_000:
                            PresentationTime2_0++;
                            continue;
                    }
                }

                PresentationTimeOther++;
            }
        }
    }

    /// <summary>
    /// Online sessions add the data the offline one ignores: remote controller peaks, display
    /// modes, per-device sampling rates, system id peaks and propagation delays.
    /// </summary>
    private sealed class OnlineSessionInfo : SessionInfo
    {
        private int _maxNumberOfRemoteControllers;
        private ColorModeAnalytics _colorMode;
        private NetworkDiagramMeasurementModeAnalytics _networkDiagramMeasurementMode;

        /// <summary>
        /// Holds the last current sampling rate seen for each device. Entries are only overwritten
        /// and never removed, so devices that have left the network still count at their last rate.
        /// </summary>
        private readonly Dictionary<EntityId, Freq> _samplingRateEntityMap = new();

        private int _maxSystemIdsCount;

        private readonly Dictionary<EntityId, PropagationDelay> _deviceDelayPairs = new();

        public override bool IsOnlineMode => true;

        public override ColorModeAnalytics SelectedColorMode => _colorMode;

        public override NetworkDiagramMeasurementModeAnalytics SelectedNetworkDiagramMeasurementModeAnalytics =>
            _networkDiagramMeasurementMode;

        public override int MaxNumberOfRemoteControllers => _maxNumberOfRemoteControllers;

        public override int NumberOfCollectedSystemIds => _maxSystemIdsCount;

        public override IReadOnlyDictionary<EntityId, PropagationDelay> PropagationDelays => _deviceDelayPairs;

        public override void ReportCurrentSamplingRate(ICollection<IDevice> devices)
        {
            // Virtual devices are skipped, and the rate is taken from the audio unit with key 0.
            foreach (var device in devices.Where(d => !d.IsVirtual))
            {
                _samplingRateEntityMap[device.EntityId] = device.AudioUnits[0].CurrentSamplingRate;
            }
        }

        /// <summary>
        /// Groups devices by rate; for example three devices at rates A, A and B give {A: 2, B: 1}.
        /// An empty map gives an empty dictionary.
        /// </summary>
        public override Dictionary<Freq, int> GetSamplingRateByNumber()
        {
            var result = _samplingRateEntityMap
                .GroupBy(d => d.Value)
                .ToDictionary(
                    g => g.Key,
                    g => g.Count());
            return result;
        }

        public override void CollectRemoteControllers(ICollection<RemoteController> remoteControllersOnline)
        {
            // Keeps the largest number of remote controllers ever seen at once, not the latest
            // number.
            _maxNumberOfRemoteControllers = Math.Max(_maxNumberOfRemoteControllers, remoteControllersOnline.Count);
        }

        public void CollectSelectedColorMode(ColorModeAnalytics colorMode)
        {
            lock (_writeLock)
            {
                _colorMode = colorMode;
            }
        }

        public void CollectSelectedNetworkDiagramMeasurementMode(
            NetworkDiagramMeasurementModeAnalytics measurementMode)
        {
            lock (_writeLock)
            {
                _networkDiagramMeasurementMode = measurementMode;
            }
        }

        /// <summary>
        /// Keeps the largest number of system ids seen, so a later smaller value does not lower the
        /// reported maximum.
        /// </summary>
        public override void CollectNumberOfSystemIds(int numberOfSystemIds)
        {
            lock (_writeLock)
            {
                _maxSystemIdsCount = Math.Max(_maxSystemIdsCount, numberOfSystemIds);
            }
        }

        public override void CollectPropagationDelays(IDictionary<EntityId, PropagationDelay> deviceDelayPairs)
        {
            // New entries always overwrite old entries.
            foreach (var (device, pD) in deviceDelayPairs)
            {
                // Entries are never removed, so a device that has left keeps its last delay in the
                // report.
                _deviceDelayPairs[device] = pD;
            }
        }

        /// <summary>
        /// Keeps the peak connections per port, like the other Collect* maximums.
        /// </summary>
        public override void CollectPrimaryNetworkConnectionsPerPort(int primaryNetworkConnectionsPerPort)
        {
            PrimaryNetworkConnectionsPerPort = int.Max(PrimaryNetworkConnectionsPerPort, primaryNetworkConnectionsPerPort);
        }

        public override void CollectSecondaryNetworkConnectionsPerPort(int secondaryNetworkConnectionsPerPort)
        {
            SecondaryNetworkConnectionsPerPort = int.Max(SecondaryNetworkConnectionsPerPort, secondaryNetworkConnectionsPerPort);
        }
    }

    /// <summary>
    /// Offline sessions only gather the common counters from SessionInfo; the online-only values
    /// are fixed and the matching Collect methods ignore their input.
    /// </summary>
    private sealed class OfflineSessionInfo : SessionInfo
    {
        public override bool IsOnlineMode => false;
        /// <summary>
        /// Fixed values; ReportSession does not send color mode or measurement mode for offline
        /// sessions anyway.
        /// </summary>
        public override ColorModeAnalytics SelectedColorMode => ColorModeAnalytics.Auto;

        public override NetworkDiagramMeasurementModeAnalytics SelectedNetworkDiagramMeasurementModeAnalytics =>
            NetworkDiagramMeasurementModeAnalytics.Off;

        /// <summary>
        /// Number of controllers while being in offline mode does not make sense, so this is constant 0.
        /// </summary>
        public override int MaxNumberOfRemoteControllers => 0;

        /// <summary>
        /// System Id information is not gathered while being offline.
        /// </summary>
        public override int NumberOfCollectedSystemIds => default;

        /// <summary>
        /// A new empty dictionary on each read, so an offline report sends only the zero-delay
        /// event, with count 0.
        /// </summary>
        public override IReadOnlyDictionary<EntityId, PropagationDelay> PropagationDelays =>
            new Dictionary<EntityId, PropagationDelay>();


        public override void CollectRemoteControllers(ICollection<RemoteController> remoteControllersOnline)
        {
            // Number of controllers while being in offline mode does not make sense, so do not collect data.
        }

        public override Dictionary<Freq, int> GetSamplingRateByNumber()
        {
            // Number of device per sampling rate while being in offline mode does not make sense, so do not collect data.
            return new Dictionary<Freq, int>();
        }

        public override void ReportCurrentSamplingRate(ICollection<IDevice> devices)
        {
            // While being in offline mode do not collect data
        }

        public override void CollectNumberOfSystemIds(int numberOfSystemIds)
        {
            // While being in offline mode there is no need to collect device system ids.
        }

        public override void CollectPropagationDelays(IDictionary<EntityId, PropagationDelay> deviceDelayPairs)
        {
            // While being in offline session there is no propagation delays, so do not collect data.
        }

        public override void CollectPrimaryNetworkConnectionsPerPort(int primaryNetworkConnectionsPerPort)
        {
            // No need to collect information in offline mode
        }
        
        public override void CollectSecondaryNetworkConnectionsPerPort(int secondaryNetworkConnectionsPerPort)
        {
            // No need to collect information in offline mode
        }
    }
}
