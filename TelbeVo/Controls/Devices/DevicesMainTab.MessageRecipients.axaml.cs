/*
 * Connects the devices tab view to messenger traffic and to its data grid. On attach it takes its
 * view model from DataContext, registers for six message types, listens for scroll changes, binds
 * the grid's three drop buttons to view model commands and posts a header width sync. On detach it
 * clears the opened flag and unregisters. Discovery messages drive ToggleProgressBar, which
 * depends on keyboard focus and on a dialog flag kept by the dialog messages. Scrolling re-runs
 * the header width sync, and pointer movement records how far the pointer is from the center of a
 * status or hash cell.
 */
using Avalonia;
using Avalonia.Collections;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Platform.Storage;
using Avalonia.Threading;
using CommunityToolkit.Mvvm.Messaging;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Common.DataTable;
using TelbeVo.Helpers;
using TelbeVo.Messages;
using TelbeVo.Models;
using TelbeVo.Models.Communication.Interfaces;
using TelbeVo.Models.Structures;
using TelbeVo.Properties;
using TelbeVo.ViewModels;
using TelbeVo.ViewModels.Common;
using TelbeVo.ViewModels.Devices;
using TelbeVo.ViewModels.Services;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Views.Helpers;

namespace TelbeVo.Controls.Devices
{
    public partial class DevicesMainTab : UserControl, IRecipient<ToggleDebugViewMessage>, IRecipient<ForceDiscoveryMessage>, IRecipient<DialogOpenedMessage>, IRecipient<DialogClosedMessage>, IRecipient<ResetDataGridSelectionMessage>, IRecipient<IDevicesTabDiscoveryMessage>
    {
        /// <summary>
        /// Taken from DataContext on attach, so DataContext must be a DevicesMainTabViewModel by
        /// then, because attaching dereferences it to bind the drop button commands.
        /// </summary>
        DevicesMainTabViewModel _viewModel;

        /// <summary>
        /// Keeps one delayed header sync pending at a time, so a burst of offset changes causes a
        /// single resize.
        /// </summary>
        private bool _isDataGridScrollUpdateInProgress = false;
        /// <summary>
        /// True between attach and detach; the handlers that touch the grid, columns or progress
        /// bar return early while it is false.
        /// </summary>
        private bool _isOpened = false;
        /// <summary>
        /// Set and cleared by the dialog messages; ToggleProgressBar treats an open dialog like
        /// keyboard focus inside the tab.
        /// </summary>
        private bool _isDialogOpened = false;


        /// <summary>
        /// Absolute X and Y distance of the pointer from the center of the hovered cell, or null
        /// when the pointer is not over such a cell; set by DataGridPointerMoved.
        /// </summary>
        private Point? _mouseOverHashCellCenter { get; set; } = null;
        private Point? _mouseOverStatusCellCenter { get; set; } = null;

        public DevicesMainTab()
        {
            InitializeComponent();
        }

        public void Receive(ToggleDebugViewMessage message)
        {
            if (!_isOpened)
                return;
            // The debug view message shows or hides the interface and multicast info columns
            // together.
            InterfaceColumn.IsVisible = message.IsOpened;
            MulticastInfoColumn.IsVisible = message.IsOpened;
        }

        public void Receive(IDevicesTabDiscoveryMessage message)
        {
            if (!_isOpened)
                return;

            // Automatic discovery status updates are ignored while the filtration panel is shown;
            // any other discovery message toggles the bar either way.
            if (message is DevicesTabAutomaticDiscoveryStatusMessage)
                if (PresenterDataGrid.IsFiltrationVisible)
                    return;

            ToggleProgressBar();
        }

        public void Receive(ForceDiscoveryMessage message)
        {
            if (!_isOpened)
                return;
            if (PresenterDataGrid.IsFiltrationVisible)
                return;

            ToggleProgressBar();
        }

        protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnAttachedToVisualTree(e);

            _viewModel = this.DataContext as DevicesMainTabViewModel;

            _isOpened = true;

            WeakReferenceMessenger.Default.Register<DialogOpenedMessage>(this);
            WeakReferenceMessenger.Default.Register<DialogClosedMessage>(this);
            WeakReferenceMessenger.Default.Register<ToggleDebugViewMessage>(this);
            WeakReferenceMessenger.Default.Register<ForceDiscoveryMessage>(this);
            WeakReferenceMessenger.Default.Register<IDevicesTabDiscoveryMessage>(this);
            WeakReferenceMessenger.Default.Register<ResetDataGridSelectionMessage>(this);

            PresenterDataGridScrollViewer.PropertyChanged += OnScrollViewerPropertyChanged;

            // firstTime forces the branch that sets the standby flag even when the tab has no
            // keyboard focus and no dialog is open.
            ToggleProgressBar(true);

            (TopRowGrid.Children[0] as DropShadowEffect).ApplyMaskToContent();
            (BottomRowGrid.Children[0] as DropShadowEffect).ApplyMaskToContent();

            // Right, middle and left drop buttons map to hide filtration, clear filters and apply
            // filters.
            PresenterDataGrid.RightDropButton.Command = _viewModel.HideFiltrationCommand;
            PresenterDataGrid.MiddleDropButton.Command = _viewModel.ClearFiltersCommand;
            PresenterDataGrid.LeftDropButton.Command = _viewModel.ApplyFiltersCommand;

            // Posted at Background priority so it runs after pending higher-priority work such as
            // layout, when the header Bounds have been measured.
            Dispatcher.UIThread.Post(UpdateHeadersOnSync, DispatcherPriority.Background);
        }

        protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
        {
            _isOpened = false;

            WeakReferenceMessenger.Default.Unregister<DialogOpenedMessage>(this);
            WeakReferenceMessenger.Default.Unregister<DialogClosedMessage>(this);
            WeakReferenceMessenger.Default.Unregister<ToggleDebugViewMessage>(this);
            WeakReferenceMessenger.Default.Unregister<ForceDiscoveryMessage>(this);
            WeakReferenceMessenger.Default.Unregister<IDevicesTabDiscoveryMessage>(this);
            WeakReferenceMessenger.Default.Unregister<ResetDataGridSelectionMessage>(this);

            base.OnDetachedFromVisualTree(e);
        }

        public void Receive(DialogOpenedMessage message)
        {
            _isDialogOpened = true;
        }

        public void Receive(DialogClosedMessage message)
        {
            _isDialogOpened = false;
        }

        public void Receive(ResetDataGridSelectionMessage message)
        {
            if (!_isOpened)
                return;

            PresenterDataGrid.DataGrid.SelectedItem = null!;
        }

        /// <summary>
        /// On the first call, with focus inside the tab or with a dialog open, a fixed bar is
        /// unfixed and activated only when the device count is 0 or above 2, and forced standby is
        /// set on; otherwise only forced standby is turned off. For example, with 2 devices the bar
        /// stays fixed, while with 3 it becomes active.
        /// </summary>
        private void ToggleProgressBar(bool firstTime = false)
        {
            if (firstTime || this.IsKeyboardFocusWithin || _isDialogOpened)
            {
                if (IsProgressBarFixed)
                {
                    if (_viewModel.Devices.Count is > 2 or 0)
                    {
                        IsProgressBarFixed = false;
                        ProgressBarDecorator.IsProgressBarActive = true;
                    }
                }
                ProgressBarDecorator.IsForceStandbyInactive = true;
            }
            else
                ProgressBarDecorator.IsForceStandbyInactive = false;
        }

        /// <summary>
        /// Only Offset changes count. Offset changes arriving during the 10 ms wait are dropped by
        /// the flag, and the sync afterwards reads the widths as they are then.
        /// </summary>
        public async void OnScrollViewerPropertyChanged(object? sender, Avalonia.AvaloniaPropertyChangedEventArgs e)
        {
            if (e.Property != ScrollViewer.OffsetProperty)
                return;

            if (_isDataGridScrollUpdateInProgress)
                return;

            _isDataGridScrollUpdateInProgress = true;

            await Task.Delay(10);

            UpdateHeadersOnSync();

            _isDataGridScrollUpdateInProgress = false;
        }

        /// <summary>
        /// Pairs header and filter block children by index. Each block becomes its header's width
        /// plus 8, or plus 12 for the last header, so a 120-wide header gets a 128-wide block, or
        /// 132 if it is last. Indices without a header item or a filter block are skipped.
        /// </summary>
        private void UpdateHeadersOnSync()
        {
            CellsPresenter columnsPresenter = PresenterDataGrid.SecondaryColumnsHeader.ColumnsPresenter;
            CellsPresenter filterBlocksPresenter = PresenterDataGrid.FiltrationHeader.ColumnsPresenter;

            for (int i = 0; i < columnsPresenter.Children.Count; i++)
            {
                ColumnHeaderItem columnItem = columnsPresenter.Children[i] as ColumnHeaderItem;

                if (columnItem == null)
                    continue;

                FilterBlocksPresenter blocksPresenter = null;

                if (i < filterBlocksPresenter.ColumnsPresenter.Children.Count)
                    blocksPresenter = filterBlocksPresenter.ColumnsPresenter.Children[i] as FilterBlocksPresenter;

                if (blocksPresenter == null)
                    continue;

                double extraMargin = 8d;

                if (i == columnsPresenter.Children.Count - 1)
                    extraMargin = 12d;

                blocksPresenter.Width = columnItem.Bounds.Width + extraMargin;
            }
        }

        /// <summary>
        /// Walks up from the event source one parent per pass, for at most 10 passes, until it
        /// reaches a ContentPresenter. It stops unless that presenter holds a DataTableDeviceRow
        /// and has a child.
        /// </summary>
        private async void DataGridPointerMoved(object sender, PointerEventArgs e)
        {
            _mouseOverStatusCellCenter = null;
            _mouseOverHashCellCenter = null;

            var intermediate = e.Source as Control;

            var target = e.Source as ContentPresenter;

            for (int i = 0; i < 10; i++)
            {
                if (target == null)
                {
                    if (intermediate.Parent is Control intermediateParent)
                    {
                        target = intermediateParent as ContentPresenter;
                        intermediate = intermediateParent;
                    }

                    continue;
                }

                var targetDevice = target.Content as DataTableDeviceRow;

                if (targetDevice == null)
                    break;

                var targetControl = target.Child;

                if (targetControl == null)
                    break;

                var mouseCoordinates = PlatformTypesHelper.ConvertPoint(e, targetControl);
                // Distances from the child's center, not a position: for a 100 by 40 cell with the
                // pointer at (30, 25), the stored point is (20, 5).
                double xDelta = Math.Abs(mouseCoordinates.X - (targetControl.Bounds.Width / 2));
                double yDelta = Math.Abs(mouseCoordinates.Y - (targetControl.Bounds.Height / 2));

                var centerPoint = new Point(xDelta, yDelta);

                // Only a status or hash cell records a value; any other cell leaves both fields
                // null.
                if (targetControl is DeviceStatus)
                    _mouseOverStatusCellCenter = centerPoint;

                if (targetControl is ComputedHashCell)
                    _mouseOverHashCellCenter = centerPoint;

                break;
            }

            await Task.Delay(50);
        }

        private async void DataGridPointerExited(object sender, PointerEventArgs e) => await Task.Delay(50);
    }
}
