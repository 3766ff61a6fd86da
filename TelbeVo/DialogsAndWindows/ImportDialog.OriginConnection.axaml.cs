/*
 * Connects the import dialog to an origin and draws that origin's map. The constructor registers a
 * row template for map items and a close handler. OnOpened then watches the view model, starts its
 * status task, draws the map and registers the message handlers that the rest of the code reacts
 * to. DrawOriginMap works out a scale and centring offsets from the map and window sizes, stores
 * them on the view model's map, creates one control per vertex through DrawMapItem and shifts some
 * items with CenterNodesInGrid. Connecting starts in BtnOK_Click, which shows the connecting
 * animation and, after a delay, asks for a migration check. Status messages later hide or show
 * that animation and report errors as toasts.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Threading;
using ArmDot.Client;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Import;
using TelbeVo.Messages;
using TelbeVo.Model.Dtos;
using TelbeVo.Services.Dispatchers;
using TelbeVo.Utilities;
using TelbeVo.ViewModels.PopupViewModels;
using TelbeVo.ViewModels.WindowViewModels;
using NLog;
using Svg.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics.Arm;
using System.Threading.Tasks;
using System.Timers;
using System.Xml.Linq;
using static System.Net.WebRequestMethods;
using SvgIcon = TelbeVo.Controls.Common.Svg;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// This dialog allows to import a node
/// </summary>
public partial class ImportDialog : DragableWindow
{
    /// <summary>
    /// Casts ViewModel again on each access. It is null while no view model is set, and the cast
    /// throws if ViewModel holds any other type.
    /// </summary>
    private ImportDialogViewModel? _viewModel => (ImportDialogViewModel?)ViewModel;
    /// <summary>
    /// Resolved from App.ServiceProvider when the field is initialised, so the provider must be
    /// built before the dialog is constructed. GetRequiredService throws if the type is not
    /// registered.
    /// </summary>
    private CalvetroDispatcher Dispatcher = App.ServiceProvider.GetRequiredService<CalvetroDispatcher>();
    /// <summary>
    /// Holds the property-change subscription created in OnOpened.
    /// </summary>
    private List<IDisposable> Disposables = new();
    /// <summary>
    /// Set by the first continue-online cancel message so that the cancellation reaches the
    /// dispatcher only once. Nothing here resets it, so later cancel messages for this dialog are
    /// ignored.
    /// </summary>
    private bool _connectingCancelled = false;

    /// <summary>
    /// Show import dialog.
    /// </summary>
    public ImportDialog()
    {
        InitializeComponent();

        // Any MapItemViewModel shown as content inside this window is turned into a control by
        // BuildOriginMapItem rather than by a XAML template.
        DataTemplates.Add(new FuncDataTemplate<MapItemViewModel>(BuildOriginMapItem));

        Logger.Info("Import dialog opened");

        // The theme handler is attached only when a theme manager exists. On a theme change it
        // redraws the map, which replaces every map control with a new one.
        if (ThemeManager.Current != null)
        {
            ThemeManager.Current.ThemeChanged += _themeChanged;
        }

        // The messenger holds this dialog weakly, so the registration alone does not keep the
        // dialog alive. The dispatcher is told that connecting has finished before the close, and
        // Close runs only if the window is visible.
        WeakReferenceMessenger.Default.Register<ImportDialogMessages.CloseMessage>(this,

             (r, m) =>
             {
                 Dispatcher?.ConnectOriginFinished();

                 if (IsVisible == true)
                 {

                     Close();
                 }
             });

        // Handlers that dereference the view model with ! run from Opened, not from the
        // constructor.
        Opened += OnOpened;

        Closing += OnClosing;
    }

    /// <summary>
    /// Builds one origin row: a map item with a port, and a box holding a two-row grid. Row 0 holds
    /// the name, the vendor and type, redundancy, the MAC address and an error icon. Row 1 holds
    /// the error texts. The row's bindings take their data from the template's data context, which
    /// is the MapItemViewModel.
    /// </summary>
    private Control BuildOriginMapItem(MapItemViewModel item, INameScope nameScope)
    {
        // The as casts yield null when a resource is missing or is not a converter. The bindings
        // below then run with no converter.
        var gridLengthConverter = this.FindResource("GridLengthConverter") as IValueConverter;
        var yesNoConverter = this.FindResource("YesNoConverter") as IValueConverter;

        var originItem = new TorvimexOriginMapItem { IsPortVisible = true };
        originItem.Classes.Add("CommonMapItem");
        originItem.Classes.Add("OriginMapItem");

        var portIcon = new SvgIcon(App.ServiceProvider) { Width = 9, Height = 9 };
        // The icon colour follows the Purple4Brush resource observable, so it updates if that
        // resource changes.
        portIcon.Bind(SvgIcon.ForegroundProperty, portIcon.GetResourceObservable("Purple4Brush"));

        var port = new Border { Child = portIcon };
        port.Classes.Add("Port");
        port.Classes.Add("OriginPort");
        originItem.Port = port;

        var rowContent = new TorvimexBox { Name = "xe_RowContent", IsRightToothVisible = true };
        // Names go into the template's own name scope so that every generated row can reuse the
        // same names without clashing.
        nameScope.Register("xe_RowContent", rowContent);
        rowContent.Classes.Add("ItemBox");
        // BindClass adds or removes the class as the bound bool changes. Styles keyed on isWarning
        // and isError then restyle the box.
        rowContent.BindClass("isWarning", new Binding("IsWarning"), null!);
        rowContent.BindClass("isError", new Binding("IsError"), null!);
        originItem.Content = rowContent;

        var grid = new Grid
        {
            Name = "xe_OriginItemGrid",
            RowDefinitions = new RowDefinitions("*,Auto"),
            Margin = new Thickness(0, 8, 0, 8)
        };
        nameScope.Register("xe_OriginItemGrid", grid);

        // Columns 0 to 3 follow the order of these four header borders. Each width is bound to its
        // header's Bounds.Width through the converter, so resizing a header resizes the matching
        // column in every row. ElementName is resolved in the template name scope, which is held
        // weakly.
        foreach (var headerName in new[] { "xe_NameHeaderBorder", "xe_VendorTypeBorder", "xe_RedundancyBorder", "xe_MacAddressBorder" })
        {
            var column = new ColumnDefinition();
            column.Bind(ColumnDefinition.WidthProperty, new Binding("Bounds.Width")
            {
                ElementName = headerName,
                Converter = gridLengthConverter,
                NameScope = new WeakReference<INameScope?>(nameScope)
            });
            grid.ColumnDefinitions.Add(column);
        }
        // Column 4 is a fixed 36 pixels and holds only the error icon.
        grid.ColumnDefinitions.Add(new ColumnDefinition(36, GridUnitType.Pixel));
        rowContent.Child = grid;

        var nameText = new TextBlock
        {
            Name = "xe_OriginItemName",
            Margin = new Thickness(12, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        nameScope.Register("xe_OriginItemName", nameText);
        nameText.Bind(TextBlock.TextProperty, new Binding("Name"));
        nameText.Classes.Add("ItemDeviceName");
        grid.Children.Add(nameText);

        var vendorTypePanel = new StackPanel
        {
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(8, 0, 0, 0)
        };
        // Vendor and device type are stacked in column 1.
        Grid.SetColumn(vendorTypePanel, 1);

        var vendorText = new TextBlock { Name = "xe_OriginItemVendor" };
        vendorText.Bind(TextBlock.TextProperty, new Binding("Vendor"));
        vendorText.Classes.Add("ItemDeviceVendorType");
        nameScope.Register("xe_OriginItemVendor", vendorText);
        vendorTypePanel.Children.Add(vendorText);

        var typeText = new TextBlock { Name = "xe_OriginItemType" };
        typeText.Bind(TextBlock.TextProperty, new Binding("DeviceType"));
        typeText.Classes.Add("ItemDeviceVendorType");
        nameScope.Register("xe_OriginItemType", typeText);
        vendorTypePanel.Children.Add(typeText);
        grid.Children.Add(vendorTypePanel);

        var redundancyText = new TextBlock
        {
            Margin = new Thickness(8, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(redundancyText, 2);
        redundancyText.Classes.Add("Redundancy");
        // Redundancy is shown in column 2 through YesNoConverter. Without that resource the raw
        // value is bound as is.
        redundancyText.Bind(TextBlock.TextProperty, new Binding("Redundancy") { Converter = yesNoConverter });
        grid.Children.Add(redundancyText);

        var macText = new TextBlock
        {
            Name = "xe_OriginItemMac",
            Margin = new Thickness(8, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(macText, 3);
        macText.Bind(TextBlock.TextProperty, new Binding("MacAddress"));
        macText.Classes.Add("MacAddress");
        nameScope.Register("xe_OriginItemMac", macText);
        grid.Children.Add(macText);

        // The exclamation icon sits in column 4 and spans both rows. Its look changes through the
        // same isWarning and isError classes as the row box.
        var errorIcon = new Border
        {
            Margin = new Thickness(0, 0, 8, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Child = new TextBlock
            {
                Text = "!",
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = Brushes.White,
                FontSize = 18
            }
        };
        Grid.SetColumn(errorIcon, 4);
        Grid.SetRowSpan(errorIcon, 2);
        errorIcon.Classes.Add("ErrorIcon");
        errorIcon.BindClass("isWarning", new Binding("IsWarning"), null!);
        errorIcon.BindClass("isError", new Binding("IsError"), null!);
        grid.Children.Add(errorIcon);

        // The error panel lies in row 1 and spans columns 0 to 3, leaving the icon column free.
        var errorPanel = new StackPanel { Margin = new Thickness(12, 6, 8, 0) };
        Grid.SetRow(errorPanel, 1);
        Grid.SetColumnSpan(errorPanel, 4);

        var differentDeviceTypeLabel = new TextBlock();
        differentDeviceTypeLabel.Classes.Add("ErrorText");
        differentDeviceTypeLabel.Classes.Add("DifferentDeviceTypeLabel");
        // No Text is set on these labels in code. The style classes are the only thing that sets
        // them apart, and each one's visibility follows its own bool.
        differentDeviceTypeLabel.Bind(Visual.IsVisibleProperty, new Binding("IsDifferentDeviceType"));
        errorPanel.Children.Add(differentDeviceTypeLabel);

        var differentNetworkModelLabel = new TextBlock();
        differentNetworkModelLabel.Classes.Add("ErrorText");
        differentNetworkModelLabel.Classes.Add("DifferentNetworkModelLabel");
        differentNetworkModelLabel.Bind(Visual.IsVisibleProperty, new Binding("IsDifferentNetworkModel"));
        errorPanel.Children.Add(differentNetworkModelLabel);

        var errorLabel = new TextBlock();
        errorLabel.Classes.Add("ErrorText");
        errorLabel.BindClass("ErrorLabel", new Binding("IsError"), null!);
        errorLabel.BindClass("UnboundTalkersLabel", new Binding("HasUnboundTalkers"), null!);
        // The label is shown when either HasUnboundTalkers or IsError is true. Both classes can be
        // active at once.
        errorLabel.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.Or,
            Bindings = { new Binding("HasUnboundTalkers"), new Binding("IsError") }
        });
        errorPanel.Children.Add(errorLabel);
        grid.Children.Add(errorPanel);

        return originItem;
    }

    private void _themeChanged(object? sender, EventArgs e)
    {
        // Rebuilds every map control so that they are created again under the new theme.
        DrawOriginMap();
    }

    private void OnOpened(object? sender, EventArgs e)
    {
        // Each time IsOriginMapLabelReceived is reported as true, the dispatcher is told that a
        // node was found and is initialising. The subscription is kept in Disposables.
        Disposables.Add(_viewModel!.WhenPropertyChanged(vm => vm.IsOriginMapLabelReceived)
                                   .Where(twin => twin.Value == true)
                                   .Subscribe((x) => Dispatcher.NodeFoundAndInitializing()));

        txtPassword.UnderlyingTextBox.Focus();

        // Started without awaiting, so OnOpened carries on at once and this method does not
        // observe any exception from the task.
        _ = _viewModel!.StatusChangedsAsync();
        DrawOriginMap();

        // These handlers are registered only once the window has opened, so messages sent before
        // that do not reach this dialog.
        WeakReferenceMessenger.Default.Register<ConnectToOriginMessages.MessageStatus>(this, (r, m) => ChangeStatuses(m));
        WeakReferenceMessenger.Default.Register<IAuthenticationMessages.Close>(this, (r, m) => { Close(); });
        // This message is sent by OnClosing when the user tries to close the window.
        WeakReferenceMessenger.Default.Register<OpenImportDialogCancelConfirmPopMessage>(this, (r, m) => { ImportDialogCancelConfirmPopup(); });
        // Names are normalised by SetBind first. If the connecting animation is showing, the
        // handler stops there. Otherwise it schedules the delayed migration check itself, as
        // BtnOK_Click does.
        WeakReferenceMessenger.Default.Register<BoundSetOriginMapMessage>(this, (r, m) =>
        {
            SetBind();

            if (ConnectingAnimations.IsVisible)
                return;

            _ = BindedMigration();
        });

        WeakReferenceMessenger.Default.Register<EventContinueOnlineCancelMessage>(this, (r, m) =>
        {
            if (!_connectingCancelled)
            {
                _connectingCancelled = true;
                CalvetroDispatcher.Instance.CancelConnectToThisOrigin();
            }
        });
    }

    /// <summary>
    /// A Close() call from code passes straight through. A close started by the user is cancelled
    /// and turned into a confirmation request, which ImportDialogCancelConfirmPopup handles.
    /// </summary>
    private void OnClosing(object? sender, WindowClosingEventArgs e)
    {
        if (e.IsProgrammatic)
            return;

        e.Cancel = true;

        WeakReferenceMessenger.Default.Send(new OpenImportDialogCancelConfirmPopMessage());
    }

    private void ImportDialogCancelConfirmPopup()
    {
        // Confirmation is needed while the status is not CanConnect or a connection is being
        // animated. Otherwise the dialog closes at once.
        if (_viewModel?.Status != ImportDialogViewModel.EStatus.CanConnect
            || ConnectingAnimations.IsVisible)
        {
            var popUp = new QuestionPopup();
            popUp.DataContext = ImportDialogCancelConfirmPopupViewModel.CreateForImportDialog();
            popUp.ShowPopup();
            return;
        }

        // This Close is programmatic, so OnClosing lets it through and no new confirmation loop
        // starts.
        Close();
    }

    /// <summary>
    /// Maps each connection status to the animation's visibility, toasts and follow-up messages.
    /// Any status not listed is ignored.
    /// </summary>
    private void ChangeStatuses(ConnectToOriginMessages.MessageStatus m)
    {
        switch (m.Status)
        {
            // A failed password hides the animation, shows a data error toast and tells the
            // loading window to cancel.
            case ConnectToOriginMessages.MessageStatus.EStatus.ServerHasPasswordWithFail:
                {
                    ConnectingAnimations.IsVisible = false;

                    _ = ToastNotificationHelper.ShowConnectingError(Resources.f_IdConnectingErrorData);

                    WeakReferenceMessenger.Default.Send(new CancelLoadingConnectionSomWindowMessage());
                }
                break;
            case ConnectToOriginMessages.MessageStatus.EStatus.ServerLostConnection:
                {
                    ConnectingAnimations.IsVisible = false;

                    _ = ToastNotificationHelper.ShowConnectingError(Resources.f_IdConnectingError);
                }
                break;
            // On success the dialog is made invisible with Opacity 0 while the window stays open,
            // and the connecting animation takes over. Only this case logs the dispatcher out. The
            // finished case below does the same without that logout.
            case ConnectToOriginMessages.MessageStatus.EStatus.ServerConnectSuccessLoadingData:
                {
                    _viewModel!.ErrorPassWordMessage = string.Empty;

                    Logger.Info(_viewModel!.DataChangeMessage);

                    Opacity = 0;
                    ConnectingAnimations.IsVisible = true;

                    Dispatcher.Logout();
                }
                break;
            case ConnectToOriginMessages.MessageStatus.EStatus.ServerConnectSuccessLoadDataFinished:
                {
                    _viewModel!.ErrorPassWordMessage = string.Empty;

                    Logger.Info(_viewModel!.DataChangeMessage);

                    Opacity = 0;
                    ConnectingAnimations.IsVisible = true;
                }
                break;
            case ConnectToOriginMessages.MessageStatus.EStatus.ServerOriginDontHaveLabels:
                {
                    ConnectingAnimations.IsVisible = false;

                    _ = ToastNotificationHelper.ShowConnectingError(Resources.f_IdConnectingErrorData);
                }
                break;
            // Only the animation is hidden. Opacity is not changed here.
            case ConnectToOriginMessages.MessageStatus.EStatus.WeAreExitLoadingDataCausedSomeReason:
                {
                    ConnectingAnimations.IsVisible = false;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Does nothing until the view model exists and its map is initialised and has at least one
    /// vertex.
    /// </summary>
    private void DrawOriginMap()
    {
        if (_viewModel == null)
            return;


        // Refreshes the graph data before the initialisation check, so that check sees the current
        // data.
        _viewModel.InheretGraphData();

        if (!_viewModel.OriginMap.IsInitialized())
        {
            return;
        }

        // Only the count of this list is used before it is reassigned in ascending order below.
        var orderedListX = _viewModel.OriginMap.Vertices.Values.OrderByDescending(T => T.X).ToList();
        if (orderedListX.Count == 0)
            return;

        var PanelHeigth = ImportDialogWindow.Height;
        var PanelWidth = ImportDialogWindow.Width;
        var OriginMapHeigth = _viewModel.OriginMap.Height;
        var OriginMapWidth = _viewModel.OriginMap.Width;

        // The scale is the smaller of the height and width ratios, capped at 1 so the map is never
        // enlarged. Example: a 600x800 window and a 1200x1000 map give ratios of 0.5 and 0.8, so
        // the scale is 0.5 and the minimum is 0.475.
        _viewModel.OriginMap.MapResizeMax = Math.Min(Math.Min(PanelHeigth / OriginMapHeigth, PanelWidth / OriginMapWidth), 1);
        _viewModel.OriginMap.MapResizeMin = Math.Min(Math.Min(PanelHeigth / OriginMapHeigth, PanelWidth / OriginMapWidth) - .025, 1);

        _viewModel.OriginMap.MapResize = _viewModel.OriginMap.MapResizeMax;
        _viewModel.OriginMap.MapWidth = OriginMapWidth;
        _viewModel.OriginMap.MapHeigth = OriginMapHeigth;

        _viewModel.OriginMap.MapResizeMax = Math.Min(Math.Min(PanelHeigth / OriginMapHeigth, PanelWidth / OriginMapWidth), 1);
        _viewModel.OriginMap.MapResize = _viewModel.OriginMap.MapResizeMax;

        // X is sorted ascending and Y descending, so each First is the leftmost X or the largest
        // Y, and each Last is the rightmost X or the smallest Y.
        orderedListX = _viewModel.OriginMap.Vertices.Values.OrderBy(T => T.X).ToList();
        var orderedListY = _viewModel.OriginMap.Vertices.Values.OrderByDescending(T => T.Y).ToList();


        // Each list pairs the first coordinate with the space left past the last one, divided by
        // the scale. Example: a width of 1000, leftmost X 100, rightmost X 800 and scale 0.5 give
        // 100 and 400. The midpoint is 250, so ModelMenuCanvasX becomes -250.
        var SetinglistX = new List<double?>()
            { orderedListX.First().X, (_viewModel.OriginMap.Width - orderedListX.Last().X) / _viewModel.OriginMap.MapResize };
        var SetinglistY = new List<double?>()
            { orderedListY.First().Y, (_viewModel.OriginMap.Height - orderedListY.Last().Y) / _viewModel.OriginMap.MapResize };
        
        _viewModel.OriginMap.ModelMenuCanvasX = -1 * Average(SetinglistX);
        _viewModel.OriginMap.ModelMenuCanvasY = -1 * Average(SetinglistY);


        // Clearing first keeps redraws after a theme change or refresh from stacking duplicate
        // controls.
        OriginMapCanvas.Children.Clear();

        // Items are added from left to right, so with equal z-index a later item draws over an
        // earlier one.
        for (int i = 0; i < orderedListX.Count; i++)
        {
            DrawMapItem(orderedListX[i]);
        }

        CenterNodesInGrid();

        // Returns the midpoint of the smallest and largest entries. With lifted comparisons a null
        // first entry makes the result null. A null later entry is skipped by the comparisons.
        double? Average(List<double?> setingsList)
        {
            double? MinVal = setingsList[0];
            double? MaxVal = setingsList[0];

            foreach (var item in setingsList)
            {
                if (item < MinVal)
                    MinVal = item;
                if (item > MaxVal)
                    MaxVal = item;
            }

            return (MinVal + MaxVal) / 2;
        }
    }

    /// <summary>
    /// Returns the created control, or null when the item is hidden, is the dialog's own set node,
    /// or has a type with no matching control. Only items marked Visible are added to the canvas,
    /// but the control is still returned for the others.
    /// </summary>
    private Control? DrawMapItem(MapItemViewModel VM, bool inSetingsIsNeedClone = false)
    {
        if (!VM.Show)
            return null;

        // The SET node named like the dialog's NodeName is left out unless a clone is requested.
        if (VM.DevType == NodeTypeDto.SET
            && (VM.Name == _viewModel?.NodeName) && !inSetingsIsNeedClone)
            return null;

        var nid = VM.MapItemType switch
        {
            MapItemViewModel.EMapItemViewModelType.RegularSet or MapItemViewModel.EMapItemViewModelType.RingSet => new TorvimexSetMapItem() as Control,

            MapItemViewModel.EMapItemViewModelType.Physical => new TorvimexPhysicsMapItem() { PhysicsPort = true },

            MapItemViewModel.EMapItemViewModelType.Origin => new TorvimexOriginMapItem() { OriginPort = true },
            MapItemViewModel.EMapItemViewModelType.Virtual => new TorvimexVirtualMapItem() { VirtualPort = true},

            MapItemViewModel.EMapItemViewModelType.Service or MapItemViewModel.EMapItemViewModelType.RingService => new TorvimexServiceMapItem(),

            MapItemViewModel.EMapItemViewModelType.ChannelPlus or MapItemViewModel.EMapItemViewModelType.ChannelMinus or MapItemViewModel.EMapItemViewModelType.ChannelSet => new TorvimexChannelMapItem(),

            MapItemViewModel.EMapItemViewModelType.Regular => new TorvimexRegularMapItem(),

            MapItemViewModel.EMapItemViewModelType.Protection => new TorvimexProtectionMapItem() { ProtectionPort = true },

            MapItemViewModel.EMapItemViewModelType.Attached => new TorvimexAttachedMapItem(),

            MapItemViewModel.EMapItemViewModelType.Redundacy => new TorvimexDuplicatedNodeMapItem(),

            _ => null

        };

        // Also rejects any created control that does not implement ITorvimexMapItem.
        if (nid is not ITorvimexMapItem mapItem)
            return null;


        mapItem.Show(VM);
        if (VM.MapVisibility == ImportDialogViewModel.EVisibility.Visible)
        {
            OriginMapCanvas.Children.Add((Control)mapItem);


            // Positions are scaled vertex coordinates shifted by the item's MapWidth and
            // MapHeigth, and the top also moves up by four scaled units. Example: X 400, scale 0.5
            // and MapWidth 100 give a left of 100.
            Canvas.SetTop((Control)mapItem, VM.Y * VM.MapResize - VM.MapHeigth - VM.MapResize * 4);
            Canvas.SetLeft((Control)mapItem, VM.X * VM.MapResize - VM.MapWidth);
            // The cast throws if MapResize is null.
            mapItem.ModelScaleTransform = (double)VM.MapResize!;
            
            if (mapItem is TorvimexVirtualMapItem || mapItem is TorvimexRegularMapItem)
            {
                ((Control)mapItem).Margin = new Thickness(12, 0, 12, 0);
            }
        }

        return (Control)mapItem;
    }

    private void SSID_Tapped(object? sender, Avalonia.Input.TappedEventArgs e)
    {
        // Selects the first ComboBoxItem whose content equals the sender's Tag string. Each item's
        // content must be a string or null, because the cast throws otherwise.
        ComboBoxItem? item = listWiFiItems.Children.OfType<ComboBoxItem>().FirstOrDefault(x => (string?)x.Content == (sender as Control)?.Tag as string);

        if (item != null)
            item.IsSelected = true;
    }

    /// <summary>
    /// Orders dash-separated names segment by segment. Segments that both parse as integers compare
    /// as numbers, and any other pair compares ordinally.
    /// </summary>
    public class SortingComparerDenamicName : IComparer<string>
    {
        public int Compare(string? x, string? y)
        {
            int dim;

            // Equal strings, including two nulls, compare as 0. A null sorts after any non-null
            // value.
            if (x == y)
                return 0;
 
            var xList = x?.Split('-');
            var yList = y?.Split('-');

            if (xList == null && yList != null)
            {
                return 1;
            }

            if (xList != null && yList == null)
            {
                return -1;
            }

            // Only as many segments as the shorter name has are compared.
            if (xList!.Length > yList!.Length)
                dim = yList.Length;
            else
                dim = xList.Length;

            for (int i = 0; i < dim; i++)
            {
                // Example: "A-10" against "A-9" gives equal "A" segments, then 10 > 9, so "A-9"
                // sorts first, unlike a plain ordinal order.
                bool xOk = int.TryParse(xList[i], out int xInt);
                bool yOk = int.TryParse(yList[i], out int yInt);

                if (!xOk || !yOk)
                {
                    // When a segment is not numeric, an empty segment sorts after a non-empty one.
                    // For example, "A--1" sorts after "A-B-1".
                    if (xList[i] == string.Empty && yList[i] != string.Empty)
                        return 1;

                    if (xList[i] != string.Empty && yList[i] == string.Empty)
                        return -1;

                    int result = string.CompareOrdinal(xList[i], yList[i]);
                    if (result != 0)
                    {
                        return result;
                    }
                }

                if (xOk && yOk)
                {
                    var result = xInt.CompareTo(yInt);
                    if (result != 0)
                    {
                        return result;
                    }
                }
            }

            // Once the shared segments are equal, the name with fewer segments sorts first. For
            // example, "A-1" comes before "A-1-2".
            if (dim == xList.Length || dim == yList.Length)
            {
                var result = xList.Length.CompareTo(yList.Length);

                if (result != 0)
                {
                    return result;
                }
            }

            return 0;
        }
    }

    /// <summary>
    /// With status CanConnect this stamps the request time, shows the animation and schedules the
    /// migration check. In any other status it sends the user to WiFi setup.
    /// </summary>
    private void BtnOK_Click(object? sender, RoutedEventArgs e)
    {
        if (_viewModel!.Status == ImportDialogViewModel.EStatus.CanConnect)
        {
            _viewModel!.LastOriginMapRequest = DateTime.Now;
            ConnectingAnimations.ShowConnectingAnimation();

            _ = BindedMigration();
        }
        else
        {
            OnEventGoToWifi();
        }
    }

    /// <summary>
    /// Waits 1.5 seconds before asking for the migration check. Callers do not await it, so any
    /// exception here stays unobserved.
    /// </summary>
    private async Task BindedMigration()
    {
        await Task.Delay(1500);
        WeakReferenceMessenger.Default.Send(new MigrationMessages.CheckMigrationMessages());
    }

    private void OnEventGoToWifi()
    {
        // The empty origin map is created before the setup window is told that the WiFi button was
        // clicked.
        _viewModel?.CreateEmptyOriginMap();
        
        WeakReferenceMessenger.Default.Send(new EasySetupWindowStatusMessage() 
                { Status = EasySetupWindowStatusMessage.EStatus.BtnWiFiClick });
    }

    private void BtnLogo_Click(object? sender, RoutedEventArgs e)
    {
        if (_viewModel == null)
            return;
        
        _viewModel.LastOriginMapRequest = DateTime.Now;
        // Not awaited, so DrawOriginMap redraws from the data present right now rather than from
        // the refreshed result.
        _viewModel.RefreshSurfacesRequestAsync();
        DrawOriginMap();
        Logger.Info("List of surfaces renovated");
    }

    private void ListWiFiItems_OnDoubleTapped(object? sender, TappedEventArgs e)
    {
        // Only a double-tap on an element whose DataContext is a WiFiNetworkViewModel selects that
        // network's origin and requests a refresh.
        if (e.Source is Control { DataContext: WiFiNetworkViewModel selectedNetwork })
        {
            txtPassword.UnderlyingTextBox.Focus();
            _viewModel!.SelectedSSID = selectedNetwork.TakeOriginNameFromSSID;
            _viewModel!.LastOriginMapRequest = DateTime.Now;
            _viewModel!.RefreshSurfacesRequestAsync();
            return;
        }
    }

    private void txtPassword_OnKeyDown(object? sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            // Enter behaves like the OK button. Null event args are passed, and BtnOK_Click does
            // not read them.
            BtnOK_Click(sender, null!);
        }
    }

    /// <summary>
    /// Every canvas child is cast to TorvimexMapItem, and only those with a port content border
    /// count. An item lying fully inside the window width with a left above 0 moves by twice
    /// -ModelMenuCanvasX, and the vertical rule works the same way. Example: ModelMenuCanvasX of
    /// -250 adds 500 to the left.
    /// </summary>
    private void CenterNodesInGrid()
    {
        if (OriginMapCanvas.Children.Count == 0)
            return;

        List<Control?> ChildrensCenterX = new();
        List<Control?> ChildrensCenterY = new();


        for (int i = 0; i < OriginMapCanvas.Children.Count; i++)
        {
            if (((TorvimexMapItem)OriginMapCanvas.Children[i]!).ModelPortContentBorder == null)
                continue;

            // Sizes are truncated to int before they are compared with the window size.
            int? ChildrensWidth = (int?)((Control?)OriginMapCanvas.Children[i])?.Width;
            int? ParentWidth = (int?)ImportDialogWindow.Width;

            if (((int?)Canvas.GetLeft(((Control?)OriginMapCanvas.Children[i])!) + ChildrensWidth <= ParentWidth) && (Canvas.GetLeft(((Control?)OriginMapCanvas.Children[i])!) > 0))
                ChildrensCenterX.Add((Control?)OriginMapCanvas.Children[i]);

            int? ChildrensHeigth = (int?)((Control?)OriginMapCanvas.Children[i])?.Height;
            int? ParentHeigth = (int?)ImportDialogWindow.Height;

            if (((int?)Canvas.GetTop(((Control)OriginMapCanvas.Children[i])) + ChildrensHeigth <= ParentHeigth) && (Canvas.GetTop(((Control?)OriginMapCanvas.Children[i])!) > 0))
                ChildrensCenterY.Add((Control?)OriginMapCanvas.Children[i]);
        }

        foreach (var child in ChildrensCenterX!)
        {
            if (_viewModel?.OriginMap.ModelMenuCanvasX != null)
            {
                Canvas.SetLeft(child!, Canvas.GetLeft(child!) - (_viewModel?.OriginMap.ModelMenuCanvasX)!.Value * 2);
            }
        }

        foreach (var child in ChildrensCenterY!)
        {
            if (_viewModel?.OriginMap.ModelMenuCanvasY != null)
            {
                Canvas.SetTop(child!, Canvas.GetTop(child!) - (_viewModel?.OriginMap.ModelMenuCanvasY!).Value * 2);
            }
        }
    }

    /// <summary>
    /// Static form of the same segment ordering as SortingComparerDenamicName.Compare, usable
    /// without an instance.
    /// </summary>
    public static int Compare(string? x, string? y)
    {
        int dim;

        if (x == y)
            return 0;

        var xList = x?.Split('-');
        var yList = y?.Split('-');

        if (xList == null && yList != null)
        {
            return 1;
        }

        if (xList != null && yList == null)
        {
            return -1;
        }

        if (xList!.Length > yList!.Length)
            dim = yList.Length;
        else
            dim = xList.Length;

        for (int i = 0; i < dim; i++)
        {
            bool xOk = int.TryParse(xList[i], out int xInt);
            bool yOk = int.TryParse(yList[i], out int yInt);

            if (!xOk || !yOk)
            {
                if (xList[i] == string.Empty && yList[i] != string.Empty)
                    return 1;

                if (xList[i] != string.Empty && yList[i] == string.Empty)
                    return -1;

                int result = string.CompareOrdinal(xList[i], yList[i]);
                if (result != 0)
                {
                    return result;
                }
            }

            if (xOk && yOk)
            {
                var result = xInt.CompareTo(yInt);
                if (result != 0)
                {
                    return result;
                }
            }
        }

        if (dim == xList.Length || dim == yList.Length)
        {
            var result = xList.Length.CompareTo(yList.Length);

            if (result != 0)
            {
                return result;
            }
        }

        return 0;
    }

    private void SetBind()
    {


        // CompileExport receives pairs that map the characters > < : " / \ | ? * to the tokens _1
        // to _9. The same pairs are applied to the node name and to every vertex name.
        _viewModel!.NodeName = MapViewModel.CompileExport(_viewModel.NodeName,
            (">", "_1"), ("<", "_2"), (":", "_3"), ("\"", "_4"), ("/", "_5"), ("\\", "_6"),
            ("|", "_7"), ("?", "_8"), ("*", "_9")); ;
        // An empty admin ring name takes the normalised node name.
        if (_viewModel?.MakingTransferModelmap.RingNameAdmin == string.Empty)
        {
            _viewModel!.MakingTransferModelmap.RingNameAdmin = _viewModel!.NodeName;
        }
        foreach (var node in _viewModel!.OriginMap.Vertices.Values)
        {
            node.Name = MapViewModel.CompileExport(node.Name,
            (">", "_1"), ("<", "_2"), (":", "_3"), ("\"", "_4"), ("/", "_5"), ("\\", "_6"),
            ("|", "_7"), ("?", "_8"), ("*", "_9"));
            // If several vertices share a type, the last one enumerated becomes the selection.
            switch (node.MapItemType)
            {
                case MapItemViewModel.EMapItemViewModelType.Origin:
                    _viewModel.SelectedOriginMapItem = node;
                    break;

                case MapItemViewModel.EMapItemViewModelType.Attached:
                    _viewModel.SelectedAttachedMapItem = node;
                    break;

            }
        }

        // Only a result of false shows the already-used warning. A result of true, or a null view
        // model, goes to SetBackAdminName.
        if (_viewModel?.ValidateAdminNameIsAlredyUsed() == false)
        {
            _viewModel.ShowWarningMessageIsAlreadyUsed();
        }
        else
        {
            _viewModel?.SetBackAdminName();
        }
    }
}
