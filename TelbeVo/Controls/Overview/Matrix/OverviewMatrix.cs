using System.Collections;
using System.ComponentModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.Threading;
using Model.Controller;
using Model.StreamConnections;
using TelbeVo.Controls.Common;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;
using ViewModels.Overview;

namespace TelbeVo.Controls.Overview.Matrix;

/// <summary>
/// The talker × listener cross-point matrix of the Overview tab: listeners are columns, talkers
/// rows, laid out with OverviewMatrixDimensions (header item, then one cell per stream when
/// expanded, else one cell). A click on a stream cell runs Command with
/// OverviewMatrixElementClickedCommandArgs; a click on a collapsed cell expands both devices.
/// </summary>
public class OverviewMatrix : BaseMatrix
{
    public static readonly StyledProperty<IEnumerable?> ListenersProperty =
        AvaloniaProperty.Register<OverviewMatrix, IEnumerable?>(nameof(Listeners));

    public static readonly StyledProperty<IEnumerable?> TalkersProperty =
        AvaloniaProperty.Register<OverviewMatrix, IEnumerable?>(nameof(Talkers));

    public static readonly StyledProperty<ConnectionsMap?> ConnectionsMapProperty =
        AvaloniaProperty.Register<OverviewMatrix, ConnectionsMap?>(nameof(ConnectionsMap));

    public static readonly StyledProperty<bool> IsBusyProperty =
        AvaloniaProperty.Register<OverviewMatrix, bool>(nameof(IsBusy));

    private List<DevicePair> _pairs = [];
    private readonly List<ViewDevice> _observedDevices = [];

    public IEnumerable? Listeners { get => GetValue(ListenersProperty); set => SetValue(ListenersProperty, value); }
    public IEnumerable? Talkers { get => GetValue(TalkersProperty); set => SetValue(TalkersProperty, value); }
    public ConnectionsMap? ConnectionsMap { get => GetValue(ConnectionsMapProperty); set => SetValue(ConnectionsMapProperty, value); }
    public bool IsBusy { get => GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }

    public IReadOnlyList<DevicePair> Pairs => _pairs;

    protected override AvaloniaProperty[] AffectStateProperties => [IsBusyProperty];

    public static double ListenerWidth(ViewListener listener) =>
        OverviewMatrixDimensions.ListenerHeaderItemWidth + OverviewMatrixDimensions.ListenerHeaderItemSpacing +
        (listener.IsExpanded ? listener.ViewStreams.Count : 1) *
        (OverviewMatrixDimensions.ListenerStreamItemWidth + OverviewMatrixDimensions.ListenerStreamItemSpacing);

    public static double TalkerHeight(ViewTalker talker) =>
        OverviewMatrixDimensions.TalkerHeaderItemHeight + OverviewMatrixDimensions.TalkerHeaderItemSpacing +
        (talker.IsExpanded ? talker.ViewStreams.Count : 1) *
        (OverviewMatrixDimensions.TalkerStreamItemHeight + OverviewMatrixDimensions.TalkerStreamItemSpacing);

    private IEnumerable<ViewListener> ListenerItems => Listeners?.OfType<ViewListener>() ?? [];
    private IEnumerable<ViewTalker> TalkerItems => Talkers?.OfType<ViewTalker>() ?? [];

    protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
    {
        base.OnPropertyChanged(change);

        if (change.Property == ListenersProperty || change.Property == TalkersProperty)
        {
            ObserveDevices();
            InvalidateMeasure();
            UpdateState();
        }
        else if (change.Property == ConnectionsMapProperty)
        {
            if (change.OldValue is ConnectionsMap oldMap)
                oldMap.StateChanged -= ConnectionsMap_StateChanged;
            if (change.NewValue is ConnectionsMap newMap)
                newMap.StateChanged += ConnectionsMap_StateChanged;
            UpdateState();
        }
    }

    private void ConnectionsMap_StateChanged(object? sender, EventArgs e) =>
        Dispatcher.UIThread.Post(UpdateState);

    private void ObserveDevices()
    {
        foreach (var device in _observedDevices)
            device.PropertyChanged -= Device_PropertyChanged;
        _observedDevices.Clear();
        _observedDevices.AddRange(ListenerItems.Concat<ViewDevice>(TalkerItems));
        foreach (var device in _observedDevices)
            device.PropertyChanged += Device_PropertyChanged;
    }

    private void Device_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ViewDevice.IsExpanded))
        {
            InvalidateMeasure();
            UpdateState();
        }
    }

    protected override Size MeasureOverride(Size availableSize) =>
        new(ListenerItems.Sum(ListenerWidth), TalkerItems.Sum(TalkerHeight));

    protected override void UpdateStateCore(PointerData pointerData)
    {
        var connectionsMap = ConnectionsMap;
        if (connectionsMap is null)
        {
            _pairs = [];
            return;
        }

        var styleData = CreateStyleData();
        var listeners = new List<DrawingListener>();
        var offset = 0.0;
        var listenerItems = ListenerItems.ToList();
        for (var i = 0; i < listenerItems.Count; i++)
        {
            var end = offset + ListenerWidth(listenerItems[i]);
            listeners.Add(new DrawingListener(listenerItems[i], offset, end, i == listenerItems.Count - 1));
            offset = end;
        }

        var talkers = new List<DrawingTalker>();
        offset = 0.0;
        var talkerItems = TalkerItems.ToList();
        for (var i = 0; i < talkerItems.Count; i++)
        {
            var end = offset + TalkerHeight(talkerItems[i]);
            talkers.Add(new DrawingTalker(talkerItems[i], offset, end, i == talkerItems.Count - 1));
            offset = end;
        }

        _pairs = (from l in listeners from t in talkers
                  select new DevicePair(l, t, connectionsMap, IsBusy, styleData, pointerData)).ToList();
    }

    protected override void RenderItems(DrawingContext context)
    {
        foreach (var pair in _pairs)
            pair.Render(context);
    }

    protected override void RenderConnectionLines(DrawingContext context)
    {
        if (Background is not null)
            context.FillRectangle(Background, new Rect(Bounds.Size));
        foreach (var pair in _pairs)
            pair.RenderConnectionLines(context);
    }

    protected override void HandleScaleChanged() => UpdateState();

    protected override void OnPointerReleased(PointerReleasedEventArgs e)
    {
        base.OnPointerReleased(e);
        if (e.InitialPressMouseButton == MouseButton.Left)
            Click(e.GetPosition(this), e.KeyModifiers);
    }

    /// <summary>
    /// Acts on the cell at the point, as a left click there does.
    /// </summary>
    public void Click(Point point, KeyModifiers keyModifiers = KeyModifiers.None)
    {
        UpdateState(new PointerData { Point = point, KeyModifiers = keyModifiers });
        var square = _pairs.Select(p => p.HoveredSquare).FirstOrDefault(s => s is not null);
        if (square is null)
            return;

        if (!square.IsFullyExpanded)
        {
            square.Listener.IsExpanded = true;
            square.Talker.IsExpanded = true;
            return;
        }

        if (square.IsBusy || square.IsFormatMismatch || square.IsUnavailable)
            return;

        var connections = new Dictionary<StreamConnectionId, RedundantConnectionState?>();
        foreach (var s in square.Parent.Squares.Where(s => s == square || s.IsGroupPointerOver)
                     .Where(s => !s.IsFormatMismatch && !s.IsUnavailable))
        {
            var id = new StreamConnectionId(
                new ListenerStreamId(s.Listener.EntityId, s.Listener.ViewStreams[s.LocalHorizontalIndex].Index),
                new TalkerStreamId(s.Talker.EntityId, s.Talker.ViewStreams[s.LocalVerticalIndex].Index));
            connections[id] = s.Connection;
        }

        var args = new OverviewMatrixElementClickedCommandArgs(connections);
        if (Command?.CanExecute(args) == true)
            Command.Execute(args);
    }

    private OverviewMatrixStyleData CreateStyleData()
    {
        IBrush Brush(string key, IBrush fallback) =>
            this.TryFindResource(key, ActualThemeVariant, out var value) && value is IBrush brush ? brush : fallback;

        var background = Background ?? Brush("Gray1Brush", Brushes.White);
        var border = Brush("Gray4Brush", Brushes.Gray);
        var disabled = Brush("Gray3Brush", Brushes.LightGray);
        var line = Brush("Gray3Brush", Brushes.LightGray);
        var accent = Brush("Purple4Brush", Brushes.MediumPurple);
        var connected = Brush("Green4Brush", Brushes.Green);
        var error = Brush("Red4Brush", Brushes.Red);
        var unavailable = Brush("Orange4Brush", Brushes.Orange);
        var disconnected = Brush("Gray4Brush", Brushes.Gray);

        return new OverviewMatrixStyleData
        {
            Background = background,
            SplitLinePen = new Pen(background, 1),
            CrosspointBorderPen = new Pen(border, 1),
            DisabledCrosspointBorderPen = new Pen(disabled, 1),
            PointerOverSelectionSquareBrush = Brush("Purple2Brush", Brushes.Lavender),
            PointerOverEmptySelectionSquareBrush = Brush("Purple1Brush", Brushes.Lavender),
            PointerOverSelectionSquarePen = new Pen(accent, 1),
            PointerOverEmptySelectionSquarePen = new Pen(accent, 1),
            ConnectionLinePen = new Pen(line, 1),
            HoveredConnectionLinePen = new Pen(accent, 1),
            ConnectedStateBrush = connected,
            DisconnectedStateBrush = disconnected,
            UnavailableStateBrush = unavailable,
            ErrorStateBrush = error,
            ConnectedStatePen = new Pen(connected, 1),
            DisconnectedStatePen = new Pen(disconnected, 1),
            UnavailableStatePen = new Pen(unavailable, 1),
            ErrorStatePen = new Pen(error, 1),
        };
    }
}
