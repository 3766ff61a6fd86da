/*
 * Contract for the menu bar. It exposes app state, indicators for audio stream connections and the
 * message center, teaching-tip, update and survey view models with their visibility flags, and the
 * current color mode. It also has commands for online mode, import, export, feedback, about, help,
 * exit, debug and removing all audio stream connections. Import, export, feedback, about, online
 * mode and connection removal are async commands, while help, exit and debug are synchronous.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.AutoUpdate;
using ViewModels.MessageCenter;
using ViewModels.Services.Interfaces;
using ViewModels.Teaching;

namespace ViewModels.MainWindow;

public interface IAppMenuBarViewModel
{
    IMainAppStateService AppState { get; }

    bool HasAnyAudioStreamConnection { get; }

    bool IsMessageCenterOpened { get; set; }

    /// <summary>
    /// Nullable. EventLogLevel gives Error the lowest value, so a smaller value means a more severe
    /// message.
    /// </summary>
    EventLogLevel? MessageCenterHighestMessageLevel { get; }

    int MessageCenterMessageCounter { get; }

    // Teaching Tips / badge
    IUpdateSectionViewModel UpdateSectionVM { get; }

    ITeachingTipSaveLoadViewModel SaveLoadTeachingTipVM { get; }

    ITeachingTipOfflineModeViewModel OfflineModeTeachingTipVM { get; }

    bool IsSaveLoadTeachingTipVisible { get; }

    bool IsOfflineModeTeachingTipVisible { get; }

    ITeachingTipSurveyViewModel TeachingTipSurveyVM { get; }

    bool IsSurveyBadgeVisible { get; }

    // Commands
    IAsyncRelayCommand ToggleOnlineModeCommand { get; }

    IRelayCommand DebugCommand { get; }

    IAsyncRelayCommand ImportCommand { get; }

    IAsyncRelayCommand ExportCommand { get; }

    IAsyncRelayCommand SendFeedbackCommand { get; }

    IAsyncRelayCommand AboutCommand { get; }

    IAsyncRelayCommand RemoveAllAudioStreamConnectionsCommand { get; }

    IRelayCommand HelpCommand { get; }

    IRelayCommand ExitApplicationCommand { get; }

    Services.Interfaces.ColorMode ColorMode { get; }
}
