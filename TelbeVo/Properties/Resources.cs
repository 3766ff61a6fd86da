/*
 * Gives typed, static access to the app's localized strings. One ResourceManager serves every
 * property: it is built on first use over the "TelbeVo.Properties.Resources" resources embedded in
 * this assembly, and each property asks it for the entry whose key is the property's own name. No
 * call order is needed, since the first read of any property creates the manager. Each read is a
 * fresh lookup in the current UI culture, so a string read after the culture changes comes in the
 * new language, while a string a caller stored earlier keeps its old text.
 */
using System.Resources;

namespace TelbeVo.Properties;

/// <summary>
/// Strongly typed access to Resources.resx (hand-written in place of the designer file).
/// </summary>
public class Resources
{
    /// <summary>
    /// Holds the single manager once it is built, and is null until the first read of
    /// ResourceManager. The ??= below is not atomic, so two threads reading first at the same
    /// moment may each build a manager; either one serves the same embedded resources.
    /// </summary>
    private static ResourceManager? _resourceManager;

    /// <summary>
    /// The base name must equal the embedded resource's manifest name, which is the namespace plus
    /// the file name without the .resx and culture parts. If it does not match, lookups throw
    /// MissingManifestResourceException at the first read rather than at start-up.
    /// </summary>
    public static ResourceManager ResourceManager =>
        _resourceManager ??= new ResourceManager("TelbeVo.Properties.Resources", typeof(Resources).Assembly);

    /// <summary>
    /// GetString returns null for a key that has no entry in the resx or its culture fallbacks. The
    /// ! only silences the compiler, so a missing or misspelled key reaches callers as null typed
    /// as a non-null string. Keys are matched case-sensitively, since IgnoreCase is left false.
    /// </summary>
    public static string AboutDialog_AboutApp => ResourceManager.GetString("AboutDialog_AboutApp")!;
    public static string AboutDialog_AppLicense => ResourceManager.GetString("AboutDialog_AppLicense")!;
    public static string AboutDialog_LicensesAndCredits => ResourceManager.GetString("AboutDialog_LicensesAndCredits")!;
    public static string AboutDialog_ThirdPartyLicenses => ResourceManager.GetString("AboutDialog_ThirdPartyLicenses")!;
    /// <summary>
    /// The key is the property's name written again as a literal. Renaming a property without
    /// renaming its resx entry, or the other way round, breaks only that one lookup, and nothing
    /// fails at build time.
    /// </summary>
    public static string AppName => ResourceManager.GetString("AppName")!;
    public static string AppUpdate_CheckForUpdates => ResourceManager.GetString("AppUpdate_CheckForUpdates")!;
    /// <summary>
    /// Entries are keyed Area_Element_Detail after the screen that shows them. This block holds the
    /// devices tab's hints, its device list column headers and its sampling-rate texts.
    /// </summary>
    public static string DevicesTab_CalvetroIcon_Hint => ResourceManager.GetString("DevicesTab_CalvetroIcon_Hint")!;
    public static string DevicesTab_CertCalvetroIcon_Hint => ResourceManager.GetString("DevicesTab_CertCalvetroIcon_Hint")!;
    public static string DevicesTab_DeviceListHeader => ResourceManager.GetString("DevicesTab_DeviceListHeader")!;
    public static string DevicesTab_DeviceListHeader_CalvetroCertification => ResourceManager.GetString("DevicesTab_DeviceListHeader_CalvetroCertification")!;
    public static string DevicesTab_DeviceListHeader_Configuration => ResourceManager.GetString("DevicesTab_DeviceListHeader_Configuration")!;
    public static string DevicesTab_DeviceListHeader_Firmware => ResourceManager.GetString("DevicesTab_DeviceListHeader_Firmware")!;
    public static string DevicesTab_DeviceListHeader_MediaClock => ResourceManager.GetString("DevicesTab_DeviceListHeader_MediaClock")!;
    public static string DevicesTab_DeviceListHeader_Name => ResourceManager.GetString("DevicesTab_DeviceListHeader_Name")!;
    public static string DevicesTab_DeviceListHeader_SamplingRate => ResourceManager.GetString("DevicesTab_DeviceListHeader_SamplingRate")!;
    public static string DevicesTab_DeviceListHeader_System => ResourceManager.GetString("DevicesTab_DeviceListHeader_System")!;
    public static string DevicesTab_DeviceListHeader_VendorAndType => ResourceManager.GetString("DevicesTab_DeviceListHeader_VendorAndType")!;
    public static string DevicesTab_DeviceList_AddDevice => ResourceManager.GetString("DevicesTab_DeviceList_AddDevice")!;
    public static string DevicesTab_DifferentFW_Warning => ResourceManager.GetString("DevicesTab_DifferentFW_Warning")!;
    public static string DevicesTab_SamplingRate_ComboBox_Tooltip => ResourceManager.GetString("DevicesTab_SamplingRate_ComboBox_Tooltip")!;
    /// <summary>
    /// The two _Format entries are read here as plain text; any placeholders they hold are filled
    /// by their callers, not by this class.
    /// </summary>
    public static string DevicesTab_SamplingRate_Format => ResourceManager.GetString("DevicesTab_SamplingRate_Format")!;
    public static string DevicesTab_SamplingRate_Format_SRC => ResourceManager.GetString("DevicesTab_SamplingRate_Format_SRC")!;
    /// <summary>
    /// These are generic dialog button captions. They are kept apart from the import dialog's own
    /// Apply and Cancel entries below, so each can be worded and translated on its own.
    /// </summary>
    public static string Dialog_Apply => ResourceManager.GetString("Dialog_Apply")!;
    public static string Dialog_Cancel => ResourceManager.GetString("Dialog_Cancel")!;
    public static string Dialog_Ok => ResourceManager.GetString("Dialog_Ok")!;
    /// <summary>
    /// The import dialog's texts: its title, column titles, match and issue badges, its bulk
    /// actions and four error labels.
    /// </summary>
    public static string ImportDialog_Apply => ResourceManager.GetString("ImportDialog_Apply")!;
    public static string ImportDialog_Cancel => ResourceManager.GetString("ImportDialog_Cancel")!;
    public static string ImportDialog_ClearAll => ResourceManager.GetString("ImportDialog_ClearAll")!;
    public static string ImportDialog_Column_MacAddress => ResourceManager.GetString("ImportDialog_Column_MacAddress")!;
    public static string ImportDialog_Column_Name => ResourceManager.GetString("ImportDialog_Column_Name")!;
    public static string ImportDialog_Column_Redundancy => ResourceManager.GetString("ImportDialog_Column_Redundancy")!;
    public static string ImportDialog_Column_SavedDevices => ResourceManager.GetString("ImportDialog_Column_SavedDevices")!;
    public static string ImportDialog_Column_TargetDevices => ResourceManager.GetString("ImportDialog_Column_TargetDevices")!;
    public static string ImportDialog_Column_VendorType => ResourceManager.GetString("ImportDialog_Column_VendorType")!;
    public static string ImportDialog_ErrorLabel_DifferentDeviceType => ResourceManager.GetString("ImportDialog_ErrorLabel_DifferentDeviceType")!;
    public static string ImportDialog_ErrorLabel_DifferentNetworkMode => ResourceManager.GetString("ImportDialog_ErrorLabel_DifferentNetworkMode")!;
    public static string ImportDialog_ErrorLabel_TargetOffline => ResourceManager.GetString("ImportDialog_ErrorLabel_TargetOffline")!;
    public static string ImportDialog_ErrorLabel_UnboundTalkers => ResourceManager.GetString("ImportDialog_ErrorLabel_UnboundTalkers")!;
    public static string ImportDialog_IssuesBadge => ResourceManager.GetString("ImportDialog_IssuesBadge")!;
    public static string ImportDialog_MatchAll => ResourceManager.GetString("ImportDialog_MatchAll")!;
    public static string ImportDialog_MatchesBadge => ResourceManager.GetString("ImportDialog_MatchesBadge")!;
    public static string ImportDialog_Title => ResourceManager.GetString("ImportDialog_Title")!;
    /// <summary>
    /// Main menu bar texts. ColorMode comes as a parent entry followed by one entry for each mode:
    /// Dark, Light and System.
    /// </summary>
    public static string MainMenuBar_DropdownMenu_About => ResourceManager.GetString("MainMenuBar_DropdownMenu_About")!;
    public static string MainMenuBar_DropdownMenu_ColorMode => ResourceManager.GetString("MainMenuBar_DropdownMenu_ColorMode")!;
    public static string MainMenuBar_DropdownMenu_ColorMode_Dark => ResourceManager.GetString("MainMenuBar_DropdownMenu_ColorMode_Dark")!;
    public static string MainMenuBar_DropdownMenu_ColorMode_Light => ResourceManager.GetString("MainMenuBar_DropdownMenu_ColorMode_Light")!;
    public static string MainMenuBar_DropdownMenu_ColorMode_System => ResourceManager.GetString("MainMenuBar_DropdownMenu_ColorMode_System")!;
    public static string MainMenuBar_DropdownMenu_Exit => ResourceManager.GetString("MainMenuBar_DropdownMenu_Exit")!;
    public static string MainMenuBar_DropdownMenu_Export => ResourceManager.GetString("MainMenuBar_DropdownMenu_Export")!;
    public static string MainMenuBar_DropdownMenu_Feedback => ResourceManager.GetString("MainMenuBar_DropdownMenu_Feedback")!;
    public static string MainMenuBar_DropdownMenu_Help => ResourceManager.GetString("MainMenuBar_DropdownMenu_Help")!;
    public static string MainMenuBar_DropdownMenu_Import => ResourceManager.GetString("MainMenuBar_DropdownMenu_Import")!;
    public static string MainMenuBar_DropdownMenu_RemoveAllStreamConnections => ResourceManager.GetString("MainMenuBar_DropdownMenu_RemoveAllStreamConnections")!;
    public static string MainMenuBar_EventLogButton_EventLog => ResourceManager.GetString("MainMenuBar_EventLogButton_EventLog")!;
    public static string MainMenuBar_LockButton_Lock => ResourceManager.GetString("MainMenuBar_LockButton_Lock")!;
    public static string MainMenuBar_SystemId_AllDevices => ResourceManager.GetString("MainMenuBar_SystemId_AllDevices")!;
    public static string MainMenuBar_SystemId_OrganiseDevices => ResourceManager.GetString("MainMenuBar_SystemId_OrganiseDevices")!;
    /// <summary>
    /// Open and Close are two separate entries, so the caller picks the message center button's
    /// caption for each state instead of building it from one string.
    /// </summary>
    public static string MessageCenter_MainButton_Close => ResourceManager.GetString("MessageCenter_MainButton_Close")!;
    public static string MessageCenter_MainButton_Open => ResourceManager.GetString("MessageCenter_MainButton_Open")!;
    /// <summary>
    /// Routing texts for listeners, the matrix and talkers. ListenerDescription has separate None,
    /// Single and Multi entries, so each wording is translated whole rather than assembled.
    /// </summary>
    public static string Routing_Listeners_EditNameInTalkers => ResourceManager.GetString("Routing_Listeners_EditNameInTalkers")!;
    public static string Routing_Listeners_Edit_Stream_Name => ResourceManager.GetString("Routing_Listeners_Edit_Stream_Name")!;
    public static string Routing_Listeners_Warning_ClockDomain => ResourceManager.GetString("Routing_Listeners_Warning_ClockDomain")!;
    public static string Routing_Matrix_ConnectedListeners_ListenersColumnTitle => ResourceManager.GetString("Routing_Matrix_ConnectedListeners_ListenersColumnTitle")!;
    public static string Routing_Matrix_ConnectedListeners_Title => ResourceManager.GetString("Routing_Matrix_ConnectedListeners_Title")!;
    public static string Routing_Matrix_DifferentCapabilities => ResourceManager.GetString("Routing_Matrix_DifferentCapabilities")!;
    public static string Routing_Matrix_DifferentStreams => ResourceManager.GetString("Routing_Matrix_DifferentStreams")!;
    public static string Routing_Matrix_LatencyButtonErrorHint => ResourceManager.GetString("Routing_Matrix_LatencyButtonErrorHint")!;
    public static string Routing_Matrix_LatencyButtonHint => ResourceManager.GetString("Routing_Matrix_LatencyButtonHint")!;
    public static string Routing_Matrix_LatencyValueHint => ResourceManager.GetString("Routing_Matrix_LatencyValueHint")!;
    public static string Routing_Matrix_ListenerDescription_Multi => ResourceManager.GetString("Routing_Matrix_ListenerDescription_Multi")!;
    public static string Routing_Matrix_ListenerDescription_None => ResourceManager.GetString("Routing_Matrix_ListenerDescription_None")!;
    public static string Routing_Matrix_ListenerDescription_Single => ResourceManager.GetString("Routing_Matrix_ListenerDescription_Single")!;
    public static string Routing_Matrix_NonCalvetroDevice => ResourceManager.GetString("Routing_Matrix_NonCalvetroDevice")!;
    public static string Routing_Matrix_NotMapped => ResourceManager.GetString("Routing_Matrix_NotMapped")!;
    public static string Routing_Matrix_OfflineDevice => ResourceManager.GetString("Routing_Matrix_OfflineDevice")!;
    public static string Routing_SetPresentationTime_NotAvailable => ResourceManager.GetString("Routing_SetPresentationTime_NotAvailable")!;
    public static string Routing_Talkers_Edit_Stream_Name => ResourceManager.GetString("Routing_Talkers_Edit_Stream_Name")!;
    public static string Routing_Talkers_StreamPresentationTime => ResourceManager.GetString("Routing_Talkers_StreamPresentationTime")!;
    /// <summary>
    /// Teaching tips come as Title and Text pairs that are read separately, one pair per tip; the
    /// survey tip also has a Badge entry.
    /// </summary>
    public static string TeachingTip_AddDevices_Text => ResourceManager.GetString("TeachingTip_AddDevices_Text")!;
    public static string TeachingTip_AddDevices_Title => ResourceManager.GetString("TeachingTip_AddDevices_Title")!;
    public static string TeachingTip_DiagonalConnection_Text => ResourceManager.GetString("TeachingTip_DiagonalConnection_Text")!;
    public static string TeachingTip_DiagonalConnection_Title => ResourceManager.GetString("TeachingTip_DiagonalConnection_Title")!;
    public static string TeachingTip_OfflineMode_Text => ResourceManager.GetString("TeachingTip_OfflineMode_Text")!;
    public static string TeachingTip_OfflineMode_Title => ResourceManager.GetString("TeachingTip_OfflineMode_Title")!;
    public static string TeachingTip_OpenDevicesTab_Text => ResourceManager.GetString("TeachingTip_OpenDevicesTab_Text")!;
    public static string TeachingTip_OpenDevicesTab_Title => ResourceManager.GetString("TeachingTip_OpenDevicesTab_Title")!;
    public static string TeachingTip_SaveLoad_Text => ResourceManager.GetString("TeachingTip_SaveLoad_Text")!;
    public static string TeachingTip_SaveLoad_Title => ResourceManager.GetString("TeachingTip_SaveLoad_Title")!;
    public static string TeachingTip_Survey_Badge => ResourceManager.GetString("TeachingTip_Survey_Badge")!;
    public static string TeachingTip_Survey_Text => ResourceManager.GetString("TeachingTip_Survey_Text")!;
    public static string TeachingTip_Survey_Title => ResourceManager.GetString("TeachingTip_Survey_Title")!;
    /// <summary>
    /// Plain Yes and No words for use by any view.
    /// </summary>
    public static string Text_No => ResourceManager.GetString("Text_No")!;
    public static string Text_Yes => ResourceManager.GetString("Text_Yes")!;
    /// <summary>
    /// ResourceManager caches each culture's resource set after its first load, so repeated reads
    /// of these properties cost a lookup, not a file read.
    /// </summary>
    public static string ToolTip_FilterDevices => ResourceManager.GetString("ToolTip_FilterDevices")!;
}
