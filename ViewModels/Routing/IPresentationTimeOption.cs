/*
 * Describes one selectable presentation time choice, with its enabled and checked state.
 */
using Model.StreamInfo;

namespace ViewModels.Routing;

public interface IPresentationTimeOption
{
	PresentationTime PresentationTime { get; }
	bool IsEnabled { get; }
	bool IsChecked { get; }
}
