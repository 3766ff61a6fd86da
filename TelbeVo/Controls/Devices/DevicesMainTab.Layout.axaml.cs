/*
 * Builds the Devices tab's whole visual tree in code. InitializeComponent hands
 * App.ServiceProvider to InitializeLayout, which adds converters to Resources, attaches the tab's
 * styles, and then creates two parts: a header (title, a hidden unload button, offline add-device
 * controls, a filter toggle and a global sampling-rate combo box) and a DataTable of devices with
 * a context menu and eight columns. Elements that other code looks up by name are registered in
 * one NameScope, which is attached and completed only after the tree is finished. Plain Bindings
 * resolve against the DataContext. ControlBinding uses this control as its source, so the context
 * menu can reach the tab's view model through "DataContext.".
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Common.DataTable;
using TelbeVo.Converters;
using TelbeVo.XamlUtils;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ViewModels;
using ViewModels.Devices;
using ViewModels.Teaching;
using AppResources = TelbeVo.Properties.Resources;

namespace TelbeVo.Controls.Devices;

using Svg = TelbeVo.Controls.Common.Svg;

/// <summary>
/// Class implements Devices tab users control.
/// </summary>
public partial class DevicesMainTab : UserControl
{
    /// <summary>
    /// The service provider is used by the hot-key tooltip extension's ProvideValue and by the Svg
    /// constructor. Everything else is built without it.
    /// </summary>
    private void InitializeComponent() => InitializeLayout(App.ServiceProvider);

    /// <summary>
    /// Runs once per instance, in this order: resources, styles, header, devices list, root, name
    /// scope. The filter button must exist before the grid style that binds to it. The name scope
    /// is completed last, after every Register call.
    /// </summary>
    private void InitializeLayout(IServiceProvider serviceProvider)
    {
        // This scope is filled as each named element is created. It is attached to the control
        // only at the end.
        var nameScope = new NameScope();
        // The control names and registers itself so that names in this scope can also reach the
        // tab.
        Name = "thisControl";
        nameScope.Register("thisControl", this);

        // These string keys are the names that resource lookups must use, spelled exactly as
        // written here. Adding the same key twice would throw, so each key appears once.
        Resources.Add("SelectableClockSourcesConverter", new SelectableClockSourcesConverter());
        Resources.Add("CollectionCountOverConverter", new CollectionCountOverConverter());
        Resources.Add("IsEqualEnumConverter", new IsEqualEnumConverter());
        Resources.Add("IsNotEqualEnumConverter", new IsNotEqualEnumConverter());
        Resources.Add("SamplingRateStateToStringConverter", new SamplingRateStateToStringConverter());
        Resources.Add("ClockDomainNameConverter", new ClockDomainNameConverter());
        Resources.Add("SystemNameConverter", new SystemNameConverter());
        Resources.Add("IncompabilityReasonsListConverter", new IncompabilityReasonsListConverter());
        Resources.Add("EanbleConfigConverter", new EnableConfigConverter());

        // Created ahead of the styles because the DevicesGrid style binds ShowFilters to this
        // button's IsChecked through Source. It is registered by name later, next to the header
        // controls.
        var filterButton = new ToggleIconButton
        {
            Name = "FilterButton",
            IconPath = "/Assets/Icons/filter.svg",
            Classes = { "ToggleIconButtonRound", "Level1" }
        };

        // Filter button tool tip and hot key
        var filterButtonStyle = CreateStyle(x => x.OfType<ToggleIconButton>().Name("FilterButton"),
            new Setter(ToolTip.TipProperty,
                new HotKeyToolTipExtension(AppResources.ToolTip_FilterDevices, "Ctrl+F") { macOS = "Cmd+F" }.ProvideValue(serviceProvider)));
        // The Ctrl+F hot key (Cmd+F when OperatingSystem.IsMacOS) is set only while the button is
        // not :disabled, so the shortcut can't toggle a disabled filter. The tooltip text is
        // chosen separately, through the extension's macOS property.
        filterButtonStyle.Children.Add(CreateStyle(x => x.Nesting().Not(y => y.Class(":disabled")),
            new Setter(ToggleIconButton.HotKeyProperty, KeyGesture.Parse(OperatingSystem.IsMacOS() ? "Cmd+F" : "Ctrl+F"))));
        Styles.Add(filterButtonStyle);

        // Shared text settings for both information cell variants; only the Calvetro variant gets the
        // selected-row foreground below, so non-Calvetro rows keep the gray text.
        Styles.Add(CreateStyle(x => Selectors.Or(
                x.OfType<TextBlock>().Class("InformationCell"),
                x.OfType<TextBlock>().Class("NonCalvetroInformationCell")),
            new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
            new Setter(TextBlock.FontSizeProperty, 12d),
            new Setter(TextBlock.ForegroundProperty, Dynamic("Gray5Brush")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis)));

        // This style is separate from the shared one above so that the selected foreground applies
        // only to InformationCell and not to NonCalvetroInformationCell.
        var informationCellStyle = CreateStyle(x => x.OfType<TextBlock>().Class("InformationCell"));
        // When a cell carries the DataTableSelected class, its foreground switches to Gray0Brush.
        // This overrides the Gray5Brush from the shared style.
        informationCellStyle.Children.Add(SelectedForegroundStyle(TextBlock.ForegroundProperty));
        Styles.Add(informationCellStyle);

        // Matches only MediaClockGroup TextBlocks that sit somewhere inside a LeaderButton. A
        // TextBlock with this class outside a LeaderButton gets none of these setters.
        var mediaClockGroupStyle = CreateStyle(x => x.OfType<LeaderButton>().Descendant().OfType<TextBlock>().Class("MediaClockGroup"),
            new Setter(TextBlock.ForegroundProperty, Dynamic("Gray5Brush")),
            new Setter(TextBlock.FontSizeProperty, 11d),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top),
            new Setter(TextBlock.PaddingProperty, new Thickness(2, 0, 0, 0)),
            new Setter(Layoutable.MinWidthProperty, 25d));
        // Same selected-row foreground override as the information cells.
        mediaClockGroupStyle.Children.Add(SelectedForegroundStyle(TextBlock.ForegroundProperty));
        Styles.Add(mediaClockGroupStyle);

        // Editable device name cell
        var deviceNameCellStyle = CreateStyle(x => x.OfType<TextBox>().Class("DeviceNameCell"),
            new Setter(TemplatedControl.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
            new Setter(TemplatedControl.FontSizeProperty, 13d),
            new Setter(TemplatedControl.ForegroundProperty, Dynamic("Gray6Brush")),
            new Setter(TextBox.CaretBrushProperty, Dynamic("Purple4Brush")),
            new Setter(TextBox.SelectionBrushProperty, Dynamic("Purple1Brush")),
            new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
            new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0)),
            new Setter(TemplatedControl.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFFu)));
        // Reaches into the TextBox template so that its inner DockPanel is centred vertically as
        // well as the TextBox itself.
        deviceNameCellStyle.Children.Add(CreateStyle(x => x.Nesting().Template().OfType<DockPanel>().Name("PART_InnerDockPanel"),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center)));
        // When focused, the name cell looks like an editable field: a purple border over a Gray1
        // background.
        deviceNameCellStyle.Children.Add(CreateStyle(x => x.Nesting().Class(":focus").Template().OfType<Border>().Name("PART_BorderElement"),
            new Setter(Border.BorderBrushProperty, Dynamic("Purple4Brush")),
            new Setter(Border.BackgroundProperty, Dynamic("Gray1Brush"))));
        // 0x00FFFFFF is an ARGB value with zero alpha, so a disabled cell has a transparent
        // background, just like the unfocused base setter.
        deviceNameCellStyle.Children.Add(CreateStyle(x => x.Nesting().Class(":disabled").Template().OfType<Border>().Name("PART_BorderElement"),
            new Setter(Border.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFFu))));
        // The selected-row rules are nested under the base selector, so they only match
        // TextBox.DeviceNameCell.DataTableSelected.
        var selectedDeviceNameCellStyle = CreateStyle(x => x.Nesting().Class("DataTableSelected"),
            new Setter(TemplatedControl.ForegroundProperty, Dynamic("Gray0Brush")));
        // Hovering a selected row's name cell tints its border element Purple3.
        selectedDeviceNameCellStyle.Children.Add(CreateStyle(x => x.Nesting().Class(":pointerover").Template().OfType<Border>().Name("PART_BorderElement"),
            new Setter(Border.BackgroundProperty, Dynamic("Purple3Brush"))));
        // Nested under the selected style, this matches a selected and focused cell. It is more
        // specific, so it restores Gray6Brush text over the Gray0Brush set for the selected row.
        var focusedSelectedDeviceNameCellStyle = CreateStyle(x => x.Nesting().Class(":focus"),
            new Setter(TemplatedControl.ForegroundProperty, Dynamic("Gray6Brush")));
        focusedSelectedDeviceNameCellStyle.Children.Add(CreateStyle(x => x.Nesting().Template().OfType<Border>().Name("PART_BorderElement"),
            new Setter(Border.BorderBrushProperty, Dynamic("Purple2Brush")),
            new Setter(Border.BackgroundProperty, Dynamic("Gray1Brush"))));
        // Nesting order matters: focus goes inside selected, and selected goes inside the base
        // style. Reordering these Add calls would change which selectors the setters attach to.
        selectedDeviceNameCellStyle.Children.Add(focusedSelectedDeviceNameCellStyle);
        deviceNameCellStyle.Children.Add(selectedDeviceNameCellStyle);
        Styles.Add(deviceNameCellStyle);

        // Read-only counterpart of DeviceNameCell for non-Calvetro rows. It has no selected-row
        // child, matching those rows' IgnoreSelection.
        Styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("NonCalvetroName"),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
            new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
            new Setter(TextBlock.FontSizeProperty, 13d),
            new Setter(TextBlock.ForegroundProperty, Dynamic("Gray6Brush")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis)));

        // Svg path, colour and tooltip come entirely from the class, so a cell picks the certified
        // or non-certified icon just by setting isCalvetro or isCalvetroCertified.
        Styles.Add(CreateStyle(x => x.OfType<Svg>().Class("isCalvetro"),
            new Setter(Layoutable.WidthProperty, 16d),
            new Setter(Layoutable.HeightProperty, 16d),
            new Setter(Svg.PathProperty, "/Assets/Icons/ic-Calvetro-non-certified.svg"),
            new Setter(Svg.ForegroundProperty, Dynamic("Orange4")),
            new Setter(ToolTip.TipProperty, AppResources.DevicesTab_CalvetroIcon_Hint)));

        // Only the certified icon gets the selected-row override to Gray0. The non-certified icon
        // keeps Orange4 in selected rows.
        var calvetroCertifiedStyle = CreateStyle(x => x.OfType<Svg>().Class("isCalvetroCertified"),
            new Setter(Layoutable.WidthProperty, 16d),
            new Setter(Layoutable.HeightProperty, 16d),
            new Setter(Svg.PathProperty, "/Assets/Icons/ic-Calvetro-certified.svg"),
            new Setter(Svg.ForegroundProperty, Dynamic("Purple4")),
            new Setter(ToolTip.TipProperty, AppResources.DevicesTab_CertCalvetroIcon_Hint));
        calvetroCertifiedStyle.Children.Add(SelectedForegroundStyle(Svg.ForegroundProperty));
        Styles.Add(calvetroCertifiedStyle);

        // Sampling-rate text is Purple4 normally and Gray0 in a selected row.
        var samplingRateValueStyle = CreateStyle(x => x.OfType<TextBlock>().Class("SamplingRateValue"),
            new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
            new Setter(TextBlock.FontSizeProperty, 13d),
            new Setter(TextBlock.ForegroundProperty, Dynamic("Purple4Brush")));
        samplingRateValueStyle.Children.Add(SelectedForegroundStyle(TextBlock.ForegroundProperty));
        Styles.Add(samplingRateValueStyle);

        // Devices grid behaviour
        var devicesGridStyle = CreateStyle(x => x.OfType<DataTable>().Class("DevicesGrid"),
            new Setter(DataTable.SelectionModeProperty, DataTableSelectionMode.Multi),
            new Setter(DataTable.ShowFiltersProperty, new Binding("IsChecked") { Source = filterButton }),
            new Setter(DataTable.UseDefaultSortingValueProperty, true),
            new Setter(DataTable.SortingDirectionProperty, new Binding("SortingDirection") { Mode = BindingMode.TwoWay }),
            new Setter(DataTable.SortingDelegateProperty, new Binding("SortingDelegate")));
        // Non-Calvetro rows get their own background and ignore selection, so selected-row styles
        // never apply to them.
        devicesGridStyle.Children.Add(CreateStyle(x => x.Nesting().Descendant().OfType<DataTableCellsPresenter>().Class("NonCalvetroRow"),
            new Setter(Panel.BackgroundProperty, Dynamic("Gray2")),
            new Setter(DataTableCellsPresenter.IgnoreSelectionProperty, true)));
        // These grid setters carry Binding objects, so every DevicesGrid table binds to its own
        // DataContext. SortingDirection is two-way, so header clicks are written back to the view
        // model. SortingDelegate is read from it.
        Styles.Add(devicesGridStyle);

        // The base style has no setters. Its one child applies Purple3 to the template's
        // "Background" border only when the open drop-down ComboBox also has DataTableSelected.
        var dropDownTintStyle = CreateStyle(x => x.OfType<ComboBox>().Class("DropDownSelectionTint").Class(":dropdownopen").Template().OfType<Border>().Name("Background"));
        dropDownTintStyle.Children.Add(CreateStyle(x => x.Nesting().Class("DataTableSelected"),
            new Setter(Border.BackgroundProperty, Dynamic("Purple3Brush"))));
        Styles.Add(dropDownTintStyle);

        // The Delete key goes to this button only while it is not disabled. Its IsEnabled binding
        // limits this to times when IsOnlineMode is false.
        Styles.Add(CreateStyle(x => x.OfType<Button>().Name("xe_Button_UnloadEntitiesButton").Not(y => y.Class(":disabled")),
            new Setter(Button.HotKeyProperty, KeyGesture.Parse("delete"))));

        // Header
        var unloadEntitiesButton = new Button { Name = "xe_Button_UnloadEntitiesButton" };
        nameScope.Register("xe_Button_UnloadEntitiesButton", unloadEntitiesButton);
        // Uses the same UnloadEntityCommand as the context menu's unload entry.
        unloadEntitiesButton.Bind(Button.CommandProperty, new Binding("UnloadEntityCommand"));
        // A leading "!" in an Avalonia binding path negates the boolean value.
        unloadEntitiesButton.Bind(IsEnabledProperty, new Binding("!IsOnlineMode"));
        // The button has no content and is never made visible. It is tied to UnloadEntityCommand
        // only through the bindings above and the Delete hot-key style.
        unloadEntitiesButton.IsVisible = false;

        // Column 0 of the header. The hidden button is stacked under the title.
        var titlePanel = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
        titlePanel.Children.Add(new TextBlock
        {
            Text = AppResources.DevicesTab_DeviceListHeader,
            Classes = { "DefaultHeader" },
            Margin = new Thickness(12, 0, 0, 0)
        });
        titlePanel.Children.Add(unloadEntitiesButton);

        // Shown only while AppState.IsOfflineMode is true, so adding virtual devices is offered
        // only offline.
        var offlineModeOptions = new StackPanel { Name = "xe_OfflineModeOptions", Orientation = Orientation.Horizontal };
        nameScope.Register("xe_OfflineModeOptions", offlineModeOptions);
        offlineModeOptions.Bind(IsVisibleProperty, new Binding("AppState.IsOfflineMode"));

        // Anchored to the bottom right edge of the offline options, shifted 24 px horizontally.
        var addDeviceTeachingTip = new TeachingTip
        {
            Placement = PlacementMode.BottomEdgeAlignedRight,
            HorizontalOffset = 24
        };
        // Both visibility and content come from the view model. Showing and dismissing the tip is
        // driven by IsAddDevicesInOfflineModeTeachingTipShown.
        addDeviceTeachingTip.Bind(TeachingTip.IsVisibleProperty, new Binding("IsAddDevicesInOfflineModeTeachingTipShown"));
        addDeviceTeachingTip.Bind(TeachingTip.ContentProperty, new Binding("AddDevicesTeachingTipVM"));
        // The attached behavior links the tip to offlineModeOptions, which acts as its target.
        TeachingTipBehaviors.SetTeachingTip(offlineModeOptions, addDeviceTeachingTip);

        offlineModeOptions.Children.Add(new TextBlock
        {
            Classes = { "PrimaryLabel" },
            FontSize = 12,
            VerticalAlignment = VerticalAlignment.Center,
            Text = AppResources.DevicesTab_DeviceList_AddDevice,
            Margin = new Thickness(0, 0, 7, 0)
        });

        // Invokes AddVirtualDeviceCommand. The button holds only an icon, with no text.
        var addDevicesButton = new Button
        {
            Name = "xe_AddDevicesButton",
            Classes = { "RoundButton", "ToolTipFix", "Level1" }
        };
        nameScope.Register("xe_AddDevicesButton", addDevicesButton);
        addDevicesButton.Bind(Button.CommandProperty, new Binding("AddVirtualDeviceCommand"));
        // Zero padding, so the round button's size is set by the 14 px-high icon.
        addDevicesButton.Padding = new Thickness(0);
        var addIcon = new Svg(serviceProvider)
        {
            Height = 14,
            Path = "/Assets/Icons/add.svg"
        };
        // Binding to a dynamic resource keeps the icon colour in step with resource changes such
        // as a theme switch.
        addIcon.Bind(Svg.ForegroundProperty, Dynamic("Purple4Brush"));
        addDevicesButton.Content = addIcon;
        offlineModeOptions.Children.Add(addDevicesButton);

        // Registered here, although it was created at the start so the grid style could reference
        // it.
        nameScope.Register("FilterButton", filterButton);

        var samplingRateComboBox = new ClickableComboBox
        {
            Name = "ComboBox_Global_Sampling_Rate",
            MinWidth = 96
        };
        // Registered so it can be found by name in this scope.
        nameScope.Register("ComboBox_Global_Sampling_Rate", samplingRateComboBox);
        samplingRateComboBox.Bind(ClickableComboBox.CommandProperty, new Binding("SetGlobalSamplingRateCommand"));
        samplingRateComboBox.Bind(ItemsControl.ItemsSourceProperty, new Binding("AvailableSamplingRates"));
        // The theme is a static lookup. If the key is not found, the value is whatever
        // FindStaticResource returns.
        samplingRateComboBox[StyledElement.ThemeProperty] = FindStaticResource("ComboBoxShadowFixTheme");
        samplingRateComboBox.Classes.Add("DefaultDropDown");
        samplingRateComboBox.Classes.Add("Level1");
        // BindClass adds the isWarning class while IsAnyDeviceNotCompliant is true and removes it
        // when it is false.
        samplingRateComboBox.BindClass("isWarning", new Binding("IsAnyDeviceNotCompliant"), null);
        // Disabled while the app reports that it is processing.
        samplingRateComboBox.Bind(IsEnabledProperty, new Binding("!AppState.IsProcessing"));
        // The [!Property] indexer is shorthand for binding: SelectedItem follows the view model's
        // SelectedSamplingRate.
        samplingRateComboBox[!SelectingItemsControl.SelectedItemProperty] = new Binding("SelectedSamplingRate");
        ToolTip.SetTip(samplingRateComboBox, AppResources.DevicesTab_SamplingRate_ComboBox_Tooltip);
        // Each drop-down item is a new control from BuildSamplingRateItem, created by the
        // template.
        samplingRateComboBox.ItemTemplate = CreateTemplate(BuildSamplingRateItem);

        var samplingRatePanel = new StackPanel();
        samplingRatePanel.Children.Add(samplingRateComboBox);

        var toolsPanel = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(0, 0, 12, 0)
        };
        // Placed in the header's star column and right-aligned. The order is offline options, an 8
        // px spacer, the filter button, another 8 px spacer, then the sampling rate.
        Grid.SetColumn(toolsPanel, 1);
        toolsPanel.Children.Add(offlineModeOptions);
        toolsPanel.Children.Add(new Border { Width = 8 });
        toolsPanel.Children.Add(filterButton);
        toolsPanel.Children.Add(new Border { Width = 8 });
        toolsPanel.Children.Add(samplingRatePanel);

        // With "Auto,*", the title takes only its own width and the tools column fills the rest.
        // The height is fixed at 38.
        var headerGrid = new Grid
        {
            Height = 38,
            ColumnDefinitions = new ColumnDefinitions("Auto,*"),
            VerticalAlignment = VerticalAlignment.Center
        };
        headerGrid.Children.Add(titlePanel);
        headerGrid.Children.Add(toolsPanel);

        // Devices list
        var devicesList = new DataTable { Name = "xe_DevicesList" };
        nameScope.Register("xe_DevicesList", devicesList);
        // Row 1 of the root grid is "*", so the list fills whatever height the header leaves.
        Grid.SetRow(devicesList, 1);
        devicesList.Bind(DataTable.ItemsSourceProperty, new Binding("Devices"));
        devicesList.Classes.Add("DefaultDataTableStyle");
        devicesList.Classes.Add("DevicesGrid");
        // Column widths, sort index and selection are all kept in the view model, so they survive
        // a rebuild of this view.
        devicesList.Bind(DataTable.ColumnsWidthProperty, new Binding("ColumnsWidth"));
        devicesList.Bind(DataTable.SortingIndexProperty, new Binding("SortingIndex"));
        // SelectedItems feeds DataContext.CanFirmwareUpdateSelected, which the context menu reads.
        devicesList.Bind(DataTable.SelectedItemsProperty, new Binding("SelectedItems"));
        // Rows whose data is DevicesTabObservableDevice can be given the non-Calvetro row template;
        // the selector decides which rows use it.
        devicesList.AlternateTemplates.Add(new NonCalvetroTemplateSelector
        {
            Template = CreateTemplate(BuildNonCalvetroRow, typeof(DevicesTabObservableDevice))
        });

        // Bindings made through ControlBinding read the tab's view model via DataContext.X. Plain
        // Bindings, such as "!!FirmwareUpgradeMaxLength" and the empty CommandParameter binding,
        // resolve against the menu's own data context.
        var contextMenu = new DeviceContextMenu();
        devicesList.ItemContextMenu = contextMenu;
        // Identify and firmware upgrade are offered only online. Unload is offered only offline,
        // the reverse of the same flag.
        contextMenu.Bind(DeviceContextMenu.IsIdentifyDisplayedProperty, ControlBinding("DataContext.IsOnlineMode"));
        contextMenu.Bind(DeviceContextMenu.IsFirmwareUpgradeDisplayedProperty, ControlBinding("DataContext.IsOnlineMode"));
        contextMenu.Bind(DeviceContextMenu.IsResetConfigurationDisplayedProperty, ControlBinding("DataContext.CanChangeConfiguration"));
        contextMenu.Bind(DeviceContextMenu.IsUnloadEntityDisplayedProperty, ControlBinding("!DataContext.IsOnlineMode"));
        // Identify and reset stay listed while processing but are disabled.
        contextMenu.Bind(DeviceContextMenu.IsIdentifyEnabledProperty, ControlBinding("!DataContext.AppState.IsProcessing"));
        contextMenu.Bind(DeviceContextMenu.IsResetConfigurationEnabledProperty, ControlBinding("!DataContext.AppState.IsProcessing"));
        contextMenu.Bind(DeviceContextMenu.IdentifyCommandProperty, ControlBinding("DataContext.IdentifyCommand"));
        contextMenu.Bind(DeviceContextMenu.FirmwareUpgradeCommandProperty, ControlBinding("DataContext.FirmwareUpgradeCommand"));
        contextMenu.Bind(DeviceContextMenu.ResetConfigurationCommandProperty, ControlBinding("DataContext.ResetConfigurationCommand"));
        contextMenu.Bind(DeviceContextMenu.UnloadEntityCommandProperty, ControlBinding("DataContext.UnloadEntityCommand"));
        // "!!" converts the item's FirmwareUpgradeMaxLength to a boolean: true when the device
        // takes a firmware upgrade, false when it is 0.
        contextMenu.Bind(DeviceContextMenu.IsFirmwareUpgradeSupportedProperty, new Binding("!!FirmwareUpgradeMaxLength"));
        // The selection mismatches when it holds devices of several types, which cannot be
        // upgraded together.
        contextMenu.Bind(DeviceContextMenu.IsFirmwareUpdateDevicesMismatchProperty, ControlBinding("!DataContext.CanFirmwareUpdateSelected"));
        // An empty Binding passes the whole data context object as the parameter to every menu
        // command.
        contextMenu[!DeviceContextMenu.CommandParameterProperty] = new Binding();
        // Upgrade is enabled only when the item takes an upgrade, the app is not busy, and the
        // selected devices can be upgraded together.
        contextMenu.Bind(DeviceContextMenu.IsFirmwareUpgradeEnabledProperty, new MultiBinding
        {
            Converter = BoolConverters.And,
            Bindings =
            {
                new Binding("!!FirmwareUpgradeMaxLength"),
                ControlBinding("!DataContext.AppState.IsProcessing"),
                ControlBinding("DataContext.CanFirmwareUpdateSelected")
            }
        });

        var mediaClockColumn = new DataTableColumn { Title = AppResources.DevicesTab_DeviceListHeader_MediaClock };
        // Min and max come from the same resource key, so the column width is fixed.
        mediaClockColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_ClockMinWidth");
        mediaClockColumn[DataTableColumn.MaxWidthProperty] = FindStaticResource("DeviceTab_ClockMinWidth");
        mediaClockColumn.IsFilterVisible = false;
        // Each cell is a new LeaderButton from BuildLeaderButton. This column cannot be filtered
        // and has no sort key.
        mediaClockColumn.CellTemplate = CreateTemplate(BuildLeaderButton);
        devicesList.ColumnsDefinition.Add(mediaClockColumn);

        var nameColumn = new DataTableColumn
        {
            Key = "Name",
            Title = AppResources.DevicesTab_DeviceListHeader_Name,
            MinWidth = 70,
            SortingMemberPath = "Name",
            FilteringMemberPath = "Name"
        };
        // The column's filter value comes from the view model's NameFilter. Filtering and sorting
        // both use the Name member.
        nameColumn[!DataTableColumn.FilterProperty] = new Binding("NameFilter");
        nameColumn.CellTemplate = CreateTemplate(BuildDeviceNameCell);
        devicesList.ColumnsDefinition.Add(nameColumn);

        var vendorAndTypeColumn = new DataTableColumn
        {
            Key = "VendorAndType",
            Title = AppResources.DevicesTab_DeviceListHeader_VendorAndType
        };
        vendorAndTypeColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_VendorAndTypeMinWidth");
        // A star width, so this column absorbs the width the other columns leave free.
        vendorAndTypeColumn.Width = new GridLength(1, GridUnitType.Star);
        vendorAndTypeColumn.SortingMemberPath = "VendorAndType";
        vendorAndTypeColumn.FilteringMemberPath = "VendorAndType";
        vendorAndTypeColumn[!DataTableColumn.FilterProperty] = new Binding("VendorAndTypeFilter");
        vendorAndTypeColumn.CellTemplate = CreateTemplate(BuildDeviceInformationCell);
        devicesList.ColumnsDefinition.Add(vendorAndTypeColumn);

        var systemColumn = new DataTableColumn
        {
            Key = "System",
            Title = AppResources.DevicesTab_DeviceListHeader_System
        };
        systemColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_SystemMinWidth");
        // Sorting and filtering use the nested path SystemInfo.Name rather than a top-level
        // member.
        systemColumn.SortingMemberPath = "SystemInfo.Name";
        systemColumn.FilteringMemberPath = "SystemInfo.Name";
        systemColumn[!DataTableColumn.FilterProperty] = new Binding("SystemFilter");
        // The system column is visible only when all devices' systems are shown and the
        // configuration can be changed.
        systemColumn.Bind(DataTableColumn.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.And,
            Bindings =
            {
                new Binding("IsAllDevicesSystemSelected"),
                new Binding("CanChangeConfiguration")
            }
        });
        systemColumn.CellTemplate = CreateTemplate(BuildDeviceSystemCell);
        devicesList.ColumnsDefinition.Add(systemColumn);

        var firmwareColumn = new DataTableColumn
        {
            Key = "Firmware",
            Title = AppResources.DevicesTab_DeviceListHeader_Firmware
        };
        firmwareColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_FirmwareMinWidth");
        firmwareColumn.SortingMemberPath = "Firmware";
        // Firmware is shown only in online mode and hidden entirely offline.
        firmwareColumn.Bind(DataTableColumn.IsVisibleProperty, new Binding("IsOnlineMode"));
        firmwareColumn.FilteringMemberPath = "Firmware";
        firmwareColumn[!DataTableColumn.FilterProperty] = new Binding("FirmwareFilter");
        // Uses its own template factory rather than CreateTemplate with a builder.
        firmwareColumn.CellTemplate = CreateFirmwareCellTemplate();
        devicesList.ColumnsDefinition.Add(firmwareColumn);

        var calvetroCertificationColumn = new DataTableColumn { Title = AppResources.DevicesTab_DeviceListHeader_CalvetroCertification };
        calvetroCertificationColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_CalvetroCertificationMinWidth");
        calvetroCertificationColumn.IsFilterVisible = false;
        // No filter and no sort path: the column only shows the compliance icon.
        calvetroCertificationColumn.CellTemplate = CreateCalvetroComplianceIconTemplate();
        devicesList.ColumnsDefinition.Add(calvetroCertificationColumn);

        var configurationColumn = new DataTableColumn { Title = AppResources.DevicesTab_DeviceListHeader_Configuration };
        configurationColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_ConfigurationMinWidth");
        configurationColumn.IsFilterVisible = false;
        // Unlike Firmware, this column stays visible offline but is disabled.
        configurationColumn.Bind(DataTableColumn.IsEnabledProperty, new Binding("IsOnlineMode"));
        configurationColumn.CellTemplate = CreateTemplate(BuildConfigurationCell);
        devicesList.ColumnsDefinition.Add(configurationColumn);

        var samplingRateColumn = new DataTableColumn { Title = AppResources.DevicesTab_DeviceListHeader_SamplingRate };
        samplingRateColumn[DataTableColumn.MinWidthProperty] = FindStaticResource("DeviceTab_SamplingMinWidth");
        // Fixed width, as with the media clock column.
        samplingRateColumn[DataTableColumn.MaxWidthProperty] = FindStaticResource("DeviceTab_SamplingMinWidth");
        samplingRateColumn.IsFilterVisible = false;
        samplingRateColumn.CellTemplate = CreateTemplate(BuildSamplingRatePanel);
        devicesList.ColumnsDefinition.Add(samplingRateColumn);

        // Three rows are defined, but only rows 0 (header) and 1 (list) are filled.
        var rootGrid = new Grid { RowDefinitions = new RowDefinitions("Auto,*,Auto") };
        rootGrid.Children.Add(headerGrid);
        rootGrid.Children.Add(devicesList);

        // ClipToBounds clips the children to the 8 px rounded corners, so the header and table
        // don't paint past them.
        var rootBorder = new Border
        {
            CornerRadius = new CornerRadius(8),
            ClipToBounds = true,
            Child = rootGrid
        };
        // The Gray2Brush background follows resource changes.
        rootBorder.Bind(Border.BackgroundProperty, Dynamic("Gray2Brush"));
        Content = rootBorder;

        // Attached and then completed only after every Register call. A completed NameScope
        // rejects further registrations.
        NameScope.SetNameScope(this, nameScope);
        nameScope.Complete();
    }

    /// <summary>
    /// Sets the source to this control, so a path such as "DataContext.IsOnlineMode" reaches the
    /// tab's view model even from places whose own data context is a row item.
    /// </summary>
    private Binding ControlBinding(string path) => new Binding(path) { Source = this };

    /// <summary>
    /// Tries the control's own resources first, then falls back to Application.Current. At
    /// construction time the control is not yet in a tree, so the fallback is what finds app-level
    /// keys. The result is null when there is no current application.
    /// </summary>
    private object? FindStaticResource(string key) =>
        this.TryFindResource(key, out var value) ? value : Application.Current?.FindResource(key);

    /// <summary>
    /// Resolved when applied, and updated when the resource changes. Used both as a Setter value
    /// and as a binding source through Bind.
    /// </summary>
    private static DynamicResourceExtension Dynamic(string key) => new DynamicResourceExtension(key);

    /// <summary>
    /// The selector lambda gets the parent selector: null at top level, or the parent style's
    /// selector when used as a child with Nesting(). The setters are added in the order given,
    /// which matters when two of them set the same property.
    /// </summary>
    private static Style CreateStyle(Func<Selector?, Selector> selector, params SetterBase[] setters)
    {
        var style = new Style(selector);
        foreach (var setter in setters)
        {
            style.Setters.Add(setter);
        }
        return style;
    }

    /// <summary>
    /// Shared child style: with Nesting(), it matches the parent selector plus DataTableSelected
    /// and sets the given property to Gray0Brush. Cells call it with TextBlock.ForegroundProperty,
    /// and the certified icon calls it with Svg.ForegroundProperty.
    /// </summary>
    private static Style SelectedForegroundStyle(AvaloniaProperty foregroundProperty) =>
        CreateStyle(x => x.Nesting().Class("DataTableSelected"),
            new Setter(foregroundProperty, Dynamic("Gray0Brush")));

    /// <summary>
    /// Each time the template is applied, build() is called to make a fresh control with its own
    /// empty NameScope, so no control is shared between cells. The service provider argument is
    /// ignored. A null dataType leaves DataType unset.
    /// </summary>
    private static DataTemplate CreateTemplate(Func<Control> build, Type? dataType = null) =>
        new DataTemplate
        {
            DataType = dataType,
            Content = (Func<IServiceProvider?, object?>)(_ => new TemplateResult<Control>(build(), new NameScope()))
        };
}
