/*
 * Base control for a drawn grid of items. Derived classes compute the state and draw the items and
 * their connection lines. This class turns pointer, key-modifier, layout, property and
 * display-scaling events into a call to UpdateStateCore followed by a repaint. It keeps the last
 * pointer data so that events without pointer information still re-run the state logic in the same
 * hover context. Two static helpers support derived classes: an overlap test for viewport culling
 * and a diagonal multi-selection calculation.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Media;
using Avalonia.Threading;
using Avalonia.VisualTree;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Input;

using Point = System.Drawing.Point;

namespace TelbeVo.Controls.Common
{
    public abstract class BaseMatrix : Control
    {
        public static readonly StyledProperty<Rect> ParentBoundsProperty =
            AvaloniaProperty.Register<BaseMatrix, Rect>(nameof(ParentBounds), default, false, BindingMode.OneWay);

        public static readonly StyledProperty<Vector> OffsetProperty =
            AvaloniaProperty.Register<BaseMatrix, Vector>(nameof(Offset), default, false, BindingMode.OneWay);

        public static readonly StyledProperty<ICommand?> CommandProperty =
            AvaloniaProperty.Register<BaseMatrix, ICommand?>(nameof(Command), null, false, BindingMode.OneWay);

        public static readonly StyledProperty<IBrush?> BackgroundProperty =
            AvaloniaProperty.Register<BaseMatrix, IBrush?>(nameof(Background), null, false, BindingMode.OneWay);
    
        /// <summary>
        /// Last pointer position and modifiers seen over the control. It is reset to default when
        /// the pointer leaves, so its Point is null while nothing is hovered.
        /// </summary>
        private PointerData _lastPointerData;

        /// <summary>
        /// The top level that the scaling handler was attached to, kept so the same instance is
        /// unsubscribed on unload.
        /// </summary>
        private TopLevel? _scalingTopLevel;

        public Rect ParentBounds
        {
            get => GetValue(ParentBoundsProperty);
            set => SetValue(ParentBoundsProperty, value);
        }
    
        public Vector Offset
        {
            get => GetValue(OffsetProperty);
            set => SetValue(OffsetProperty, value);
        }

        public ICommand? Command
        {
            get => GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public IBrush? Background
        {
            get => GetValue(BackgroundProperty);
            set => SetValue(BackgroundProperty, value);
        }

        /// <summary>
        /// Properties whose changes re-run the state logic. Derived classes override this to list
        /// them; the default empty array means no property change triggers it.
        /// </summary>
        protected virtual AvaloniaProperty[] AffectStateProperties => [];

        protected BaseMatrix()
        {
            // Every layout pass re-runs the state logic with the last pointer data, so hover
            // results stay in step with size and offset changes.
            LayoutUpdated += (s, e) => UpdateState();
        }

        protected override void OnLoaded(RoutedEventArgs e)
        {
            base.OnLoaded(e);

            var topLevel = TopLevel.GetTopLevel(this);
            if (topLevel is not null)
            {
                _scalingTopLevel = topLevel;
                topLevel.ScalingChanged += OnTopLevelScalingChanged;
            }
        }

        protected override void OnUnloaded(RoutedEventArgs e)
        {
            base.OnUnloaded(e);

            if (_scalingTopLevel is not null)
            {
                _scalingTopLevel.ScalingChanged -= OnTopLevelScalingChanged;
                _scalingTopLevel = null;
            }
        }

        private void OnTopLevelScalingChanged(object? sender, EventArgs e)
        {
            HandleScaleChanged();
        }

        public override void Render(DrawingContext context)
        {
            base.Render(context);

            // Lines are drawn first so the items paint over them.
            RenderConnectionLines(context);
            RenderItems(context);
        }

        protected override void OnPointerMoved(PointerEventArgs e)
        {
            base.OnPointerMoved(e);
            UpdateState(PointerData.From(e, this));
        }

        protected override void OnPointerExited(PointerEventArgs e)
        {
            base.OnPointerExited(e);

            // Cleared before the update so that UpdateState, which keeps the stored data when
            // given none, sees no pointer and drops the hover state.
            _lastPointerData = default;
            UpdateState();
        }

        protected override void OnPointerReleased(PointerReleasedEventArgs e)
        {
            base.OnPointerReleased(e);
            UpdateState(PointerData.From(e, this));
        }

        protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnAttachedToVisualTree(e);

            if (e.Root is Window window)
            {
                window.KeyDown += OnWindowKeyModifiersChanged;
                window.KeyUp += OnWindowKeyModifiersChanged;
            }
        }

        protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnDetachedFromVisualTree(e);

            if (e.Root is Window window)
            {
                window.KeyDown -= OnWindowKeyModifiersChanged;
                window.KeyUp -= OnWindowKeyModifiersChanged;
            }
        }

        private void OnWindowKeyModifiersChanged(object? sender, KeyEventArgs e)
        {
            // Key events only matter while a pointer position is known; otherwise there is no
            // hover to re-evaluate.
            if (_lastPointerData.Point is null)
                return;

            if (_lastPointerData.KeyModifiers != e.KeyModifiers)
            {
                // Reuses the last position with the new modifiers, so pressing or releasing a
                // modifier key changes the result without moving the mouse.
                var newPointerData = _lastPointerData;
                newPointerData.KeyModifiers = e.KeyModifiers;
                UpdateState(newPointerData);
            }
        }

        protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
        {
            base.OnPropertyChanged(change);

            if (AffectStateProperties.Contains(change.Property))
            {
                // Skips changes made before the control is initialized and loaded, such as values
                // set during construction.
                if (IsInitialized && IsLoaded)
                {
                    UpdateState();
                }
            }
        }

        protected void UpdateState()
        {
            UpdateState(default); 
        }

        protected void UpdateState(PointerData pointerData)
        {
            // Data without a Point never replaces the stored data, so the parameterless overload
            // repeats the last known pointer context.
            if (pointerData.Point is not null)
                _lastPointerData = pointerData;

            UpdateStateCore(_lastPointerData);
            InvalidateVisual();
        }

        protected abstract void UpdateStateCore(PointerData pointerData);
        protected abstract void RenderItems(DrawingContext context);
        protected abstract void RenderConnectionLines(DrawingContext context);
        
        protected abstract void HandleScaleChanged();

        /// <summary>
        /// Returns true when either end lies strictly inside the viewport or when the span covers
        /// the whole viewport. For a viewport of 100–200, an item at 50–150 counts. An item at
        /// 0–100 does not, because an end that only touches a viewport edge is excluded.
        /// </summary>
        protected static bool IsInViewport(double startOffset, double endOffset, double viewportOffsetStart, double viewportOffsetEnd)
        {
            var isStartPartiallyInside = startOffset > viewportOffsetStart && startOffset < viewportOffsetEnd;
            var isEndPartiallyInside = endOffset > viewportOffsetStart && endOffset < viewportOffsetEnd;
            var isInside = startOffset <= viewportOffsetStart && endOffset >= viewportOffsetEnd;
        
            return isStartPartiallyInside || isEndPartiallyInside || isInside;
        }
        
        /// <summary>
        /// Indexes are column-major: index / verticalSize is the column X and index % verticalSize
        /// is the row Y, so verticalSize must be nonzero. The walk steps diagonally down and right
        /// from the hovered cell. With repeatPattern and a hovered cell in row 0, reaching the
        /// bottom wraps back to row 0 while another full diagonal still fits. Example with 4
        /// columns, 2 rows, index 0 and repeat: the walk visits (0,0), (1,1), (2,0) and (3,1), then
        /// drops the hovered cell and returns 3, 4 and 7.
        /// </summary>
        public static IReadOnlyCollection<int> CalculateMultiSelection(int horizontalSize, int verticalSize, int hoveredIndex, bool repeatPattern)
        {
            var hoveredElement = new Point(hoveredIndex / verticalSize, hoveredIndex % verticalSize);
            var isEndOfRotation = repeatPattern && hoveredElement.Y == 0;

            var dropRange = new HashSet<Point>();
            var point = hoveredElement;

            while (point.X < horizontalSize && point.Y < verticalSize)
            {
                dropRange.Add(point);
                point = new Point(point.X + 1, point.Y + 1);

                if (point.Y == verticalSize && isEndOfRotation && point.X + verticalSize <= horizontalSize)
                {
                    point = new Point(point.X, 0);
                }
            }

            // The hovered cell itself is excluded from the result.
            dropRange.Remove(hoveredElement);
            var indexes = new List<int>();
            indexes.AddRange(dropRange.Select(i => i.X * verticalSize + i.Y));

            return indexes.AsReadOnly();
        }
    }
}
