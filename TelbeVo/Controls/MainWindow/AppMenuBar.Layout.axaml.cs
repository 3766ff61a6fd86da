/*
 * Builds the whole menu bar in code. Converters and styles go into the control's resources and
 * styles first. A horizontal strip is then assembled, holding the main dropdown menu, the event
 * log toggle, the update button, the online mode button, the system selector, the survey badge and
 * a hidden lock button. Most elements take their state from bindings that resolve against the
 * control's DataContext, some re-rooted with a nested DataContext or an explicit Source. Named
 * elements go into one NameScope as they are created, and the scope is attached and completed only
 * at the end.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Xaml.Interactions.Core;
using Avalonia.Xaml.Interactivity;
using TelbeVo.Controls.Common;
using TelbeVo.XamlUtils;
using ViewModels.MainWindow;
using ViewModels.MessageCenter;
using ViewModels.Services.Interfaces;

// ReSharper disable once CheckNamespace
namespace TelbeVo.Controls.MainWindow;

/// <summary>
/// アプリケーションメニューバー
/// </summary>
public partial class AppMenuBar : UserControl
{
    /// <summary>
    /// Styles and resources are added before the tree is built, so converters and name-matched
    /// styles already exist when the items appear. Every Register call must use a name not yet in
    /// the scope, because the scope rejects a second element under the same name. All registrations
    /// must happen before Complete is called at the end.
    /// </summary>
    private static void PopulateLayout(IServiceProvider serviceProvider, AppMenuBar control)
    {
        // Collects named elements so they can be found by name later; it is attached to the
        // control only after every registration below.
        var nameScope = new NameScope();

        // The control registers itself in its own scope, so lookups can reach the root as well as
        // its children.
        control.Name = "thisControl";
        nameScope.Register("thisControl", control);

        // Both converters are created once and shared: the same instances go into Resources and
        // into the direct bindings below, so the event log flags and the color-mode items use the
        // same converter objects.
        IValueConverter enumToBoolConverter = CreateEnumToBoolConverter();
        IValueConverter systemNameConverter = CreateSystemNameConverter();
        // ResourceDictionary.Add throws on a key that is already present, so these keys must be
        // added only once per control.
        control.Resources.Add("EnumToBoolConverter", enumToBoolConverter);
        control.Resources.Add("SystemNameConverter", systemNameConverter);

        // Styles
        control.Styles.Add(CreateHotKeyMenuItemStyle("HelpMenuItem", "Cmd+OemQuestion", "F1"));
        // Each hotkey style matches a MenuItem by name, so it takes effect only because
        // CreateDropdownItem later gives items exactly these names. For Save, macOS gets Cmd+S and
        // other systems get Ctrl+S. LoadOfflineMenuItem shares the Import header, but no style
        // here gives it a hotkey.
        control.Styles.Add(CreateHotKeyMenuItemStyle("SaveMenuItem", "Cmd+S", "Ctrl+S"));
        control.Styles.Add(CreateHotKeyMenuItemStyle("LoadMenuItem", "Cmd+O", "Ctrl+O"));

        // The tooltip value is produced right away through ProvideValue with the given provider.
        // It shows Cmd+E on macOS and Ctrl+E elsewhere, matching the hotkey set on the same
        // button.
        var eventLogStyle = new Style(x => x.OfType<ToggleIconButton>().Name("ToggleButton_EventLog"));
        eventLogStyle.Setters.Add(new Setter(ToolTip.TipProperty,
            new HotKeyToolTipExtension(Properties.Resources.MessageCenter_MainButton_Open, "Ctrl+E") { macOS = "Cmd+E" }
                .ProvideValue(serviceProvider)));
        eventLogStyle.Setters.Add(new Setter(ToggleIconButton.HotKeyProperty, OnPlatformGesture("Cmd+E", "Ctrl+E")));
        // This style is nested under the event log style and applies only while IsChecked is true.
        // It replaces the tooltip with the close text, so the tip switches between the open and
        // close texts as the button toggles.
        var eventLogCheckedStyle = new Style(x => x.Nesting().PropertyEquals(ToggleIconButton.IsCheckedProperty, true));
        eventLogCheckedStyle.Setters.Add(new Setter(ToolTip.TipProperty,
            new HotKeyToolTipExtension(Properties.Resources.MessageCenter_MainButton_Close, "Ctrl+E") { macOS = "Cmd+E" }
                .ProvideValue(serviceProvider)));
        eventLogStyle.Children.Add(eventLogCheckedStyle);
        control.Styles.Add(eventLogStyle);

        // Buttons with the SystemIdButton class lose their rounded corners. The nested style
        // targets the ContentPresenter inside their template while the pointer is over them, so
        // the hover color is set on that presenter.
        var systemIdButtonStyle = new Style(x => x.OfType<Button>().Class("SystemIdButton"));
        systemIdButtonStyle.Setters.Add(new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(0)));
        var systemIdButtonHoverStyle = new Style(x => x.Nesting().Class(":pointerover").Template().OfType<ContentPresenter>());
        // DynamicResourceExtension keeps the brush tied to its resource key, so a theme switch
        // changes the hover color without rebuilding the style.
        systemIdButtonHoverStyle.Setters.Add(new Setter(ContentPresenter.BackgroundProperty, new DynamicResourceExtension("Purple1Brush")));
        systemIdButtonStyle.Children.Add(systemIdButtonHoverStyle);
        control.Styles.Add(systemIdButtonStyle);

        // Entries with the SystemIdItemButton class are full width and 32 units tall. They have a
        // bottom border only (Thickness left, top, right, bottom = 0, 0, 0, 1), giving one
        // dividing line under each entry.
        var systemIdItemButtonStyle = new Style(x => x.OfType<Button>().Class("SystemIdItemButton"));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Purple4Brush")));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("Gray1Brush")));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("Gray3Brush")));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0, 0, 0, 1)));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(0)));
        systemIdItemButtonStyle.Setters.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
        systemIdItemButtonStyle.Setters.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new Thickness(12, 0, 16, 0)));
        systemIdItemButtonStyle.Setters.Add(new Setter(TemplatedControl.FontSizeProperty, 14d));
        systemIdItemButtonStyle.Setters.Add(new Setter(Layoutable.HeightProperty, 32d));
        // Long names are trimmed with an ellipsis instead of wrapping, which keeps each entry
        // within its fixed 32-unit height.
        var systemIdItemTextStyle = new Style(x => x.Nesting().Descendant().OfType<AccessText>());
        systemIdItemTextStyle.Setters.Add(new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis));
        systemIdItemButtonStyle.Children.Add(systemIdItemTextStyle);
        // On hover the background changes to Purple1Brush. The foreground and bottom border repeat
        // the normal-state values, so the entry keeps its text color and divider line while
        // hovered.
        var systemIdItemHoverStyle = new Style(x => x.Nesting().Class(":pointerover").Template().OfType<ContentPresenter>());
        systemIdItemHoverStyle.Setters.Add(new Setter(ContentPresenter.ForegroundProperty, new DynamicResourceExtension("Purple4Brush")));
        systemIdItemHoverStyle.Setters.Add(new Setter(ContentPresenter.BackgroundProperty, new DynamicResourceExtension("Purple1Brush")));
        systemIdItemHoverStyle.Setters.Add(new Setter(ContentPresenter.BorderBrushProperty, new DynamicResourceExtension("Gray3Brush")));
        systemIdItemHoverStyle.Setters.Add(new Setter(ContentPresenter.BorderThicknessProperty, new Thickness(0, 0, 0, 1)));
        systemIdItemButtonStyle.Children.Add(systemIdItemHoverStyle);
        control.Styles.Add(systemIdItemButtonStyle);

        // Layout
        var rootGrid = new Grid { ColumnDefinitions = new ColumnDefinitions("Auto,*") };
        // Column 0 (Auto) holds the bar panel at its natural width; the star column takes the
        // remaining space and holds nothing.
        control.Content = rootGrid;

        // Children are added left to right, so the order of the Add calls below is the order seen
        // on screen. The empty Borders act as fixed-width gaps.
        var barPanel = new StackPanel { Orientation = Orientation.Horizontal };
        rootGrid.Children.Add(barPanel);

        // Main menu
        var mainMenu = new Menu { Name = "xe_MainMenu" };
        barPanel.Children.Add(mainMenu);
        nameScope.Register("xe_MainMenu", mainMenu);
        // This resource overrides the flyout background key only within the main menu's subtree,
        // so other menus keep theirs.
        mainMenu.Resources.Add("MenuFlyoutPresenterBackground", CreateMenuFlyoutPresenterBackground());

        // The tip is attached to the main menu and shown while IsSaveLoadTeachingTipVisible is
        // true. A HorizontalOffset of -24 shifts it left of the menu's left edge.
        var menuTeachingTip = new TeachingTip { Placement = PlacementMode.BottomEdgeAlignedLeft, HorizontalOffset = -24 };
        menuTeachingTip.Bind(TeachingTip.IsVisibleProperty, new Binding("IsSaveLoadTeachingTipVisible"));
        menuTeachingTip.Bind(TeachingTip.ContentProperty, new Binding("SaveLoadTeachingTipVM"));
        TeachingTipBehaviors.SetTeachingTip(mainMenu, menuTeachingTip);

        // The root item's header is only a menu icon, shown at a fixed 28-unit width with zero
        // padding.
        var menuHeaderIcon = new Common.Svg(serviceProvider) { Height = 9, Path = "/Assets/Icons/ic-menu.svg" };
        var rootMenuItem = new MenuItem { Padding = new Thickness(0), Width = 28, Header = menuHeaderIcon };
        rootMenuItem.Classes.Add("HeaderButton");
        mainMenu.Items.Add(rootMenuItem);

        // Every dropdown entry made through CreateDropdownItem is also registered in the scope, so
        // each name passed here must be unique.
        var removeAllItem = CreateDropdownItem(nameScope, serviceProvider, "RemoveAllStreamConnectionsMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_RemoveAllStreamConnections, "RemoveAllAudioStreamConnectionsCommand", "/Assets/Icons/tab_close.svg");
        // IsDebugExtension may yield either a binding or a plain value, so SetVisibility applies
        // whichever it gets. The separator and the debug entry below follow the same rule.
        SetVisibility(removeAllItem, new IsDebugExtension().ProvideValue(serviceProvider));
        // The leading ! negates the bound value, so the entry is disabled while
        // AppState.IsProcessing is true. Export, both Import entries and the online mode button
        // use the same rule.
        removeAllItem.Bind(InputElement.IsEnabledProperty, new Binding("!AppState.IsProcessing"));
        rootMenuItem.Items.Add(removeAllItem);

        var debugSeparator = CreateMenuSeparator();
        SetVisibility(debugSeparator, new IsDebugExtension().ProvideValue(serviceProvider));
        rootMenuItem.Items.Add(debugSeparator);

        var saveItem = CreateDropdownItem(nameScope, serviceProvider, "SaveMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_Export, "ExportCommand", "/Assets/Icons/save.svg");
        saveItem.Bind(InputElement.IsEnabledProperty, new Binding("!AppState.IsProcessing"));
        rootMenuItem.Items.Add(saveItem);

        var loadItem = CreateDropdownItem(nameScope, serviceProvider, "LoadMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_Import, "ImportCommand", "/Assets/Icons/load.svg");
        loadItem.Bind(InputElement.IsEnabledProperty, new Binding("!AppState.IsProcessing"));
        // Two Import entries share one header but run different commands. This one is shown by
        // AppState.IsOnlineMode and the next by AppState.IsOfflineMode, and only this one has a
        // hotkey style.
        loadItem.Bind(Visual.IsVisibleProperty, new Binding("AppState.IsOnlineMode"));
        rootMenuItem.Items.Add(loadItem);

        var loadOfflineItem = CreateDropdownItem(nameScope, serviceProvider, "LoadOfflineMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_Import, "ImportOfflineCommand", "/Assets/Icons/load.svg");
        loadOfflineItem.Bind(InputElement.IsEnabledProperty, new Binding("!AppState.IsProcessing"));
        loadOfflineItem.Bind(Visual.IsVisibleProperty, new Binding("AppState.IsOfflineMode"));
        rootMenuItem.Items.Add(loadOfflineItem);

        rootMenuItem.Items.Add(CreateMenuSeparator());

        rootMenuItem.Items.Add(CreateDropdownItem(nameScope, serviceProvider, "AboutMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_About, "AboutCommand", "/Assets/Icons/info.svg"));

        // Color mode has a submenu and no command, so it is built directly instead of through
        // CreateDropdownItem; it is still registered by name.
        var colorModeItem = new MenuItem
        {
            Name = "ColorModeMenuItem",
            Header = Properties.Resources.MainMenuBar_DropdownMenu_ColorMode,
            Icon = CreateMenuItemIcon(serviceProvider, "/Assets/Icons/ic-color-mode.svg")
        };
        nameScope.Register("ColorModeMenuItem", colorModeItem);
        colorModeItem.Classes.Add("DropdownItem");
        colorModeItem.Classes.Add("WithSubmenu");
        // The three radio items bind to the same ColorMode property, each with its own enum value
        // as converter parameter. For example, the Dark item is checked when ColorMode is Dark,
        // and ColorMode.Auto backs the System entry.
        colorModeItem.Items.Add(CreateColorModeItem(Properties.Resources.MainMenuBar_DropdownMenu_ColorMode_Light, ColorMode.Light, enumToBoolConverter));
        colorModeItem.Items.Add(CreateColorModeItem(Properties.Resources.MainMenuBar_DropdownMenu_ColorMode_Dark, ColorMode.Dark, enumToBoolConverter));
        colorModeItem.Items.Add(CreateColorModeItem(Properties.Resources.MainMenuBar_DropdownMenu_ColorMode_System, ColorMode.Auto, enumToBoolConverter));
        rootMenuItem.Items.Add(colorModeItem);

        rootMenuItem.Items.Add(CreateDropdownItem(nameScope, serviceProvider, "HelpMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_Help, "HelpCommand", "/Assets/Icons/help.svg"));

        rootMenuItem.Items.Add(CreateMenuSeparator());

        var updateMenuItem = new MenuItem { Name = "UpdateMenuItem" };
        nameScope.Register("UpdateMenuItem", updateMenuItem);
        // Setting DataContext to UpdateSectionVM re-roots the item. IsBusy, CheckForUpdatesCommand
        // and CanCheckForUpdates below are read from that object, not from the menu bar's own
        // DataContext.
        updateMenuItem.Bind(StyledElement.DataContextProperty, new Binding("UpdateSectionVM"));
        updateMenuItem.Classes.Add("DropdownItem");
        // BindClass adds RotateIconWhenBusy while IsBusy is true and removes it when IsBusy is
        // false.
        updateMenuItem.BindClass("RotateIconWhenBusy", new Binding("IsBusy"), null);
        updateMenuItem.Header = Properties.Resources.AppUpdate_CheckForUpdates;
        updateMenuItem.Bind(MenuItem.CommandProperty, new Binding("CheckForUpdatesCommand"));
        updateMenuItem.Bind(InputElement.IsEnabledProperty, new Binding("CanCheckForUpdates"));
        updateMenuItem.Icon = CreateMenuItemIcon(serviceProvider, "/Assets/Icons/sync.svg");
        rootMenuItem.Items.Add(updateMenuItem);

        rootMenuItem.Items.Add(CreateDropdownItem(nameScope, serviceProvider, "FeedbackMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_Feedback, "SendFeedbackCommand", "/Assets/Icons/feedback.svg"));

        rootMenuItem.Items.Add(CreateMenuSeparator());

        var debugItem = CreateDropdownItem(nameScope, serviceProvider, "DebugMenuItem", "Debug", "DebugCommand", "/Assets/Icons/ic-arrow-east.svg");
        SetVisibility(debugItem, new IsDebugExtension().ProvideValue(serviceProvider));
        // Unlike the platform-chosen hotkeys, this gesture is ctrl+d on every platform. It is set
        // both to fire (HotKey) and to be displayed (InputGesture). The icon cast that follows
        // relies on CreateDropdownItem always setting Icon to an Svg, whose width is then narrowed
        // to 11.
        debugItem.HotKey = KeyGesture.Parse("ctrl+d");
        debugItem.InputGesture = KeyGesture.Parse("ctrl+d");
        ((Layoutable)debugItem.Icon!).Width = 11;
        rootMenuItem.Items.Add(debugItem);

        rootMenuItem.Items.Add(CreateDropdownItem(nameScope, serviceProvider, "ExitMenuItem",
            Properties.Resources.MainMenuBar_DropdownMenu_Exit, "ExitApplicationCommand", "/Assets/Icons/power.svg"));

        // Fixed 16-unit gap between the main menu and the event log button.
        barPanel.Children.Add(new Border { Width = 16 });

        // Event log
        var eventLogButton = new ToggleIconButton { Name = "ToggleButton_EventLog" };
        barPanel.Children.Add(eventLogButton);
        nameScope.Register("ToggleButton_EventLog", eventLogButton);
        // The same MessageCenterHighestMessageLevel feeds two flags through the shared converter.
        // One binding passes Error and the other passes Warning as the parameter, so each flag is
        // computed against its own level.
        eventLogButton.Bind(ToggleIconButton.IsCounterErrorProperty,
            new Binding("MessageCenterHighestMessageLevel") { Converter = enumToBoolConverter, ConverterParameter = EventLogLevel.Error });
        eventLogButton.Bind(ToggleIconButton.IsCounterWarningProperty,
            new Binding("MessageCenterHighestMessageLevel") { Converter = enumToBoolConverter, ConverterParameter = EventLogLevel.Warning });
        eventLogButton.IconPath = "/Assets/Icons/description.svg";
        eventLogButton.Text = Properties.Resources.MainMenuBar_EventLogButton_EventLog;
        // Being checked also swaps the tooltip, through the nested style defined earlier that
        // matches this button by its registered name.
        eventLogButton.Bind(ToggleIconButton.IsCheckedProperty, new Binding("IsMessageCenterOpened"));
        eventLogButton.Bind(ToggleIconButton.CounterValueProperty, new Binding("MessageCenterMessageCounter"));
        eventLogButton.Classes.Add("Level0");

        barPanel.Children.Add(new Border { Width = 16 });

        // Update
        var updateButton = new IconButton();
        barPanel.Children.Add(updateButton);
        // Like the update menu item, this button takes UpdateSectionVM as its DataContext. Its
        // IsVisible, IsEnabled, class, text and command bindings below all read from that object.
        updateButton.Bind(StyledElement.DataContextProperty, new Binding("UpdateSectionVM"));
        updateButton.Bind(Visual.IsVisibleProperty, new Binding("IsUpdateButtonVisible"));
        updateButton.IconPath = "/Assets/Icons/sync.svg";
        updateButton.Bind(InputElement.IsEnabledProperty, new Binding("!IsBusy"));
        updateButton.Classes.Add("UpdateButton");
        // Each BindClass adds its class while its flag is true, so both classes are present at
        // once if both flags are set.
        updateButton.BindClass("updateAvailable", new Binding("IsUpdateAvailable"), null);
        updateButton.BindClass("readyToInstall", new Binding("IsReadyToInstall"), null);
        updateButton.Bind(IconButton.TextProperty, new Binding("StatusText"));
        updateButton.Bind(IconButton.CommandProperty, new Binding("UpdateCommand"));
        updateButton.Margin = new Thickness(0, 0, 16, 0);
        // The behavior runs LoadedCommand, with no parameter, when the button raises its Loaded
        // event.
        var loadedTrigger = new EventTriggerBehavior { EventName = "Loaded" };
        var loadedAction = new InvokeCommandAction();
        loadedAction.Bind(InvokeCommandAction.CommandProperty, new Binding("LoadedCommand"));
        loadedTrigger.Actions.Add(loadedAction);
        Interaction.GetBehaviors(updateButton).Add(loadedTrigger);

        // Online mode
        var onlineModeButton = new OnlineModeButton { Name = "xe_OnlineModeButton" };
        barPanel.Children.Add(onlineModeButton);
        nameScope.Register("xe_OnlineModeButton", onlineModeButton);
        onlineModeButton.Bind(OnlineModeButton.CommandProperty, new Binding("ToggleOnlineModeCommand"));
        onlineModeButton.Bind(InputElement.IsEnabledProperty, new Binding("!AppState.IsProcessing"));
        onlineModeButton.Bind(OnlineModeButton.IsOnlineModeProperty, new Binding("AppState.IsOnlineMode"));
        // This tip is shown while IsOfflineModeTeachingTipVisible is true and sits 35 units right
        // of the button's left edge.
        var onlineModeTeachingTip = new TeachingTip { Placement = PlacementMode.BottomEdgeAlignedLeft, HorizontalOffset = 35 };
        onlineModeTeachingTip.Bind(TeachingTip.IsVisibleProperty, new Binding("IsOfflineModeTeachingTipVisible"));
        onlineModeTeachingTip.Bind(TeachingTip.ContentProperty, new Binding("OfflineModeTeachingTipVM"));
        TeachingTipBehaviors.SetTeachingTip(onlineModeButton, onlineModeTeachingTip);

        var systemIdSpacer = new Border { Width = 20 };
        barPanel.Children.Add(systemIdSpacer);
        // The spacer and the system panel bind to the same ShowPreviewFeatures flag, so the gap
        // disappears together with the panel it separates.
        systemIdSpacer.Bind(Visual.IsVisibleProperty, new Binding("ShowPreviewFeatures"));

        // System ID
        var systemIdPanel = new StackPanel { Spacing = 8, Orientation = Orientation.Horizontal };
        barPanel.Children.Add(systemIdPanel);
        systemIdPanel.Bind(Visual.IsVisibleProperty, new Binding("ShowPreviewFeatures"));

        var systemIdFlyoutButton = new FlyoutButton();
        systemIdPanel.Children.Add(systemIdFlyoutButton);
        systemIdFlyoutButton.Classes.Add("Level0");
        // The path starts at DataContext, with Source set to the control, so the open state is
        // bound to the menu bar's own DataContext whatever DataContext the button inherits.
        systemIdFlyoutButton.Bind(FlyoutButton.IsFlyoutOpenProperty,
            new Binding("DataContext.IsSystemIdDropdownOpen") { Source = control });
        systemIdFlyoutButton.FlyoutPlacement = PlacementMode.BottomEdgeAlignedLeft;
        systemIdFlyoutButton.IconPath = "/Assets/Icons/square.svg";
        systemIdFlyoutButton.FlyoutVerticalOffset = 0;
        systemIdFlyoutButton.FlyoutHorizontalOffset = -8;
        // The flyout is 242 wide and at most 340 tall. With the grid's 32 and 60 rows and its top
        // margin of 8, the list gets at most 340 - 8 - 32 - 60 = 240 units, less any padding of
        // the flyout itself, and scrolls beyond that.
        systemIdFlyoutButton.FlyoutWidth = 242;
        systemIdFlyoutButton.FlyoutMaxHeight = 340;
        systemIdFlyoutButton.IconWidth = 16;
        systemIdFlyoutButton.IconHeight = 16;

        var flyoutGrid = new Grid { RowDefinitions = new RowDefinitions("32,*,60"), Margin = new Thickness(0, 8, 0, 0) };
        systemIdFlyoutButton.FlyoutContent = flyoutGrid;

        var allDevicesButton = new Button
        {
            Height = 32,
            Padding = new Thickness(12, 0, 12, 0),
            HorizontalAlignment = HorizontalAlignment.Stretch,
            FontSize = 14,
            VerticalContentAlignment = VerticalAlignment.Center,
            Content = Properties.Resources.MainMenuBar_SystemId_AllDevices
        };
        allDevicesButton.Classes.Add("SystemIdButton");
        allDevicesButton.Classes.Add("Transparent");
        allDevicesButton.Classes.Add("NoAnim");
        // CloseOnInvoke closes the flyout after the click. The button runs SelectSystemCommand
        // without a CommandParameter.
        FlyoutBehaviors.SetCloseOnInvoke(allDevicesButton, true);
        allDevicesButton.Bind(Button.CommandProperty, new Binding("SelectSystemCommand"));
        flyoutGrid.Children.Add(allDevicesButton);

        // Disabling horizontal scrolling makes the entries measure to the flyout width, which lets
        // their ellipsis trimming take effect. The vertical scrollbar appears only when the
        // entries overflow.
        var systemsScrollViewer = new ScrollViewer
        {
            HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto
        };
        Grid.SetRow(systemsScrollViewer, 1);
        flyoutGrid.Children.Add(systemsScrollViewer);

        var systemsItemsControl = new ItemsControl { BorderThickness = new Thickness(0, 1, 0, 0) };
        systemsScrollViewer.Content = systemsItemsControl;
        systemsItemsControl.Bind(ItemsControl.ItemsSourceProperty, new Binding("Systems"));
        systemsItemsControl.Bind(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("Gray3Brush"));
        // The template ignores both its item and name scope arguments and builds a fresh tree for
        // each item. The 1-unit top border separates the list from the All devices row above it.
        systemsItemsControl.ItemTemplate = new FuncDataTemplate<object>((_, _) => CreateSystemItemTemplate());

        var organiseDevicesButton = new Button
        {
            Content = Properties.Resources.MainMenuBar_SystemId_OrganiseDevices,
            Padding = new Thickness(10, 0, 10, 0),
            FontSize = 13,
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetRow(organiseDevicesButton, 2);
        organiseDevicesButton.Classes.Add("Common");
        organiseDevicesButton.Classes.Add("Level3");
        // The list closes as the dialog opens: left open behind it, the window covers it once the dialog closes.
        FlyoutBehaviors.SetCloseOnInvoke(organiseDevicesButton, true);
        organiseDevicesButton.Bind(Button.CommandProperty, new Binding("OrganiseDevicesCommand"));
        flyoutGrid.Children.Add(organiseDevicesButton);

        var systemNameButton = new Button
        {
            Cursor = new Cursor(StandardCursorType.Hand),
            VerticalAlignment = VerticalAlignment.Center
        };
        systemNameButton.Classes.Add("Transparent");
        systemNameButton.Classes.Add("NoAnim");
        // Clicking the selected system's name runs OpenSystemIdDropdownCommand. Like the flyout's
        // open state, it resolves through a Source set to the control.
        systemNameButton.Bind(Button.CommandProperty,
            new Binding("DataContext.OpenSystemIdDropdownCommand") { Source = control });
        var systemNameText = new TextBlock { FontSize = 12 };
        // SelectedSystem passes through the shared system name converter, with the literal ALL
        // DEVICES as the converter parameter.
        systemNameText.Bind(TextBlock.TextProperty,
            new Binding("SelectedSystem") { Converter = systemNameConverter, ConverterParameter = "ALL DEVICES" });
        systemNameText.Bind(TextBlock.ForegroundProperty, new DynamicResourceExtension("Purple4Brush"));
        systemNameButton.Content = systemNameText;
        systemIdPanel.Children.Add(systemNameButton);

        barPanel.Children.Add(new Border { Width = 7 });

        // Survey
        var surveyButton = new IconButton();
        barPanel.Children.Add(surveyButton);
        // The badge and its teaching tip both bind to IsSurveyBadgeVisible, so they show and hide
        // together. Clicking the badge runs the survey view model's AcceptCommand.
        surveyButton.Bind(Visual.IsVisibleProperty, new Binding("IsSurveyBadgeVisible"));
        surveyButton.IconPath = "/Assets/Icons/info.svg";
        surveyButton.IsEnabled = true;
        surveyButton.Classes.Add("NotificationBadge");
        surveyButton.Text = Properties.Resources.TeachingTip_Survey_Badge;
        surveyButton.Bind(IconButton.CommandProperty, new Binding("TeachingTipSurveyVM.AcceptCommand"));
        var surveyTeachingTip = new TeachingTip { Placement = PlacementMode.BottomEdgeAlignedLeft, HorizontalOffset = 35 };
        surveyTeachingTip.Bind(TeachingTip.IsVisibleProperty, new Binding("IsSurveyBadgeVisible"));
        surveyTeachingTip.Bind(TeachingTip.ContentProperty, new Binding("TeachingTipSurveyVM"));
        TeachingTipBehaviors.SetTeachingTip(surveyButton, surveyTeachingTip);

        barPanel.Children.Add(new Border { Width = 7 });

        // Lock
        var lockButton = new IconButton
        {
            IconPath = "/Assets/Icons/lock.svg",
            Text = Properties.Resources.MainMenuBar_LockButton_Lock,
            IsVisible = false
        };
        // Visibility is set to false once and bound to nothing here, so the lock button stays
        // hidden unless other code shows it.
        barPanel.Children.Add(lockButton);

        // The scope is attached only now that every element is registered. Complete then closes it
        // to further registrations.
        NameScope.SetNameScope(control, nameScope);
        nameScope.Complete();
    }

    /// <summary>
    /// Builds a style that matches one MenuItem by name and sets its hotkey for the current
    /// platform. InputGesture is bound to the item's own HotKey through a Self relative source, so
    /// the shortcut shown in the menu is the one that fires.
    /// </summary>
    private static Style CreateHotKeyMenuItemStyle(string name, string macOsGesture, string otherGesture)
    {
        var style = new Style(x => x.OfType<MenuItem>().Name(name));
        style.Setters.Add(new Setter(MenuItem.HotKeyProperty, OnPlatformGesture(macOsGesture, otherGesture)));
        style.Setters.Add(new Setter(MenuItem.InputGestureProperty,
            new Binding("HotKey") { RelativeSource = new RelativeSource(RelativeSourceMode.Self) }));
        return style;
    }

    /// <summary>
    /// Picks the gesture string from the running OS: for Save, macOS parses Cmd+S while Windows or
    /// Linux parses Ctrl+S. Both strings must be in a form KeyGesture.Parse accepts.
    /// </summary>
    private static KeyGesture OnPlatformGesture(string macOsGesture, string otherGesture)
    {
        return KeyGesture.Parse(OperatingSystem.IsMacOS() ? macOsGesture : otherGesture);
    }

    /// <summary>
    /// Creates a named dropdown entry and registers it in the given scope. It binds the command by
    /// path against the inherited DataContext and always sets an icon. Because of the registration,
    /// each name can be used only once per scope.
    /// </summary>
    private static MenuItem CreateDropdownItem(INameScope nameScope, IServiceProvider serviceProvider, string name, object header, string commandPath, string iconPath)
    {
        var item = new MenuItem { Name = name, Header = header };
        nameScope.Register(name, item);
        item.Classes.Add("DropdownItem");
        item.Bind(MenuItem.CommandProperty, new Binding(commandPath));
        item.Icon = CreateMenuItemIcon(serviceProvider, iconPath);
        return item;
    }

    /// <summary>
    /// Radio items in the ColorMode group are not named or registered. The TwoWay binding means
    /// checking an item writes back through the converter's ConvertBack, with this item's enum
    /// value as the parameter.
    /// </summary>
    private static MenuItem CreateColorModeItem(string header, ColorMode colorMode, IValueConverter converter)
    {
        var item = new MenuItem { ToggleType = MenuItemToggleType.Radio, GroupName = "ColorMode", Header = header };
        item.Classes.Add("DropdownItem");
        item.Bind(MenuItem.IsCheckedProperty, new Binding("ColorMode")
        {
            Converter = converter,
            ConverterParameter = colorMode,
            Mode = BindingMode.TwoWay
        });
        return item;
    }

    /// <summary>
    /// Every menu icon gets the MenuItemIcon class so styles can target it; the debug entry later
    /// overrides its width directly.
    /// </summary>
    private static Common.Svg CreateMenuItemIcon(IServiceProvider serviceProvider, string path)
    {
        var icon = new Common.Svg(serviceProvider);
        icon.Classes.Add("MenuItemIcon");
        icon.Path = path;
        return icon;
    }

    /// <summary>
    /// Each call returns a new separator, because one element cannot sit in two places in the tree.
    /// The MenuSeparator class is what styles can match on.
    /// </summary>
    private static Separator CreateMenuSeparator()
    {
        var separator = new Separator();
        separator.Classes.Add("MenuSeparator");
        return separator;
    }

    /// <summary>
    /// A binding is attached so that visibility follows its source; any other value is set on
    /// IsVisible once.
    /// </summary>
    private static void SetVisibility(Visual target, object? value)
    {
        if (value is IBinding binding)
        {
            target.Bind(Visual.IsVisibleProperty, binding);
        }
        else
        {
            target.SetValue(Visual.IsVisibleProperty, value);
        }
    }
}
