/*
 * Base window that lets the user move it by pressing a designated handle control. The handle is
 * found by name when the template is applied, then on load through an overridable hook, and
 * finally from the title bar of a sole DialogRoot child. If all of these fail, loading throws. The
 * class also exposes whether a user-started resize is still in progress, cleared by the next
 * pointer release.
 */
using Avalonia.Controls;
using Avalonia.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using TelbeVo.Controls.Common;
using System;

namespace TelbeVo.DialogsAndWindows;

public class DragableWindow : Window
{

    /// <summary>
    /// Drag handle. It stays null until the template or load lookup finds it.
    /// </summary>
    private Control? _dragableElement;

	/// <summary>
	/// While false, pressing the drag handle does not move the window.
	/// </summary>
	protected bool IsMoveEnabled { get; set; } = true;

	/// <summary>
	/// True from a resize by the user until the next pointer release.
	/// </summary>
	protected bool IsResizing { get; private set; }

	protected override void OnResized(WindowResizedEventArgs e)
	{
		base.OnResized(e);
		// Programmatic resizes leave the flag untouched. Only a resize by the user sets it.
		if (e.Reason == WindowResizeReason.User)
			IsResizing = true;
	}

	protected override void OnPointerReleased(PointerReleasedEventArgs e)
	{
		base.OnPointerReleased(e);
		// Any pointer release that reaches the window ends the resize state.
		IsResizing = false;
	}

	protected virtual string DragableControlName => "TitleBar";

	protected override void OnApplyTemplate(Avalonia.Controls.Primitives.TemplateAppliedEventArgs e)
	{
		base.OnApplyTemplate(e);
		// The window's own name scope is searched first. The template's name scope covers handles
		// defined inside a control template.
		_dragableElement = this.FindControl<Control>(DragableControlName);
		if (_dragableElement == null)
		{
			_dragableElement = e.NameScope.Find<Control>(DragableControlName);
		}
	}

	protected override void OnLoaded(Avalonia.Interactivity.RoutedEventArgs e)
	{
		base.OnLoaded(e);
		if (_dragableElement == null)
		{
			_dragableElement = FindDragableElement();
		}
		// Last fallback: a lone DialogRoot child provides its TitleBarControl as the handle.
		if (_dragableElement == null && LogicalChildren.Count == 1)
		{
			if (LogicalChildren[0] is DialogRoot dialogRoot && _dragableElement == null)
			{
				_dragableElement = dialogRoot.TitleBarControl;
			}
		}
		if (_dragableElement == null)
		{
			// Failing at load makes a missing handle visible at once, instead of leaving a window
			// that silently cannot be moved.
			throw new Exception($"The instance of {GetType().Name} is DragableWindow but it lacks dragable XAML element of name {DragableControlName}. " +
				$"Either add draggable element with name {DragableControlName} or override {nameof(DragableControlName)} property. " +
				$"For special cases you can override {nameof(FindDragableElement)} method to target specific element that cannot be find by name.");
		}
		_dragableElement.PointerPressed += delegate (object? sender, PointerPressedEventArgs pointerArgs)
		{
			// IsMoveEnabled is read on each press, so toggling it takes effect without rewiring
			// the handler.
			if (IsMoveEnabled)
				BeginMoveDrag(pointerArgs);
		};
	}

	protected virtual Control? FindDragableElement()
	{
		// Returning null by default lets lookup continue to the DialogRoot fallback.
		return null;
	}
}
