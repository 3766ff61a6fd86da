/*
 * Reports whether the message center is open and whether it floats.
 */
namespace ViewModels.Services.Interfaces;

public class MessageCenterStateChangedEventArgs(bool isOpen, bool isFloating) : EventArgs
{
	public bool IsOpen { get; } = isOpen;
	public bool IsFloating { get; } = isFloating;
}
