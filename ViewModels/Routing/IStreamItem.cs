/*
 * Contract for one stream row in a routing matrix: its channels, index, optional redundant index,
 * expansion state and highlighting. It raises change notifications and is disposable.
 */
using System.ComponentModel;

namespace ViewModels.Routing;

public interface IStreamItem : INotifyPropertyChanged, IDisposable
{
	IReadOnlyList<StreamChannel> StreamChannels { get; }
	int Index { get; }
	int? RedundantIndex { get; }
	bool IsExpanded { get; set; }
	bool CanExpand { get; }

	// For distinction (highliting)
	void SetDistinction();
	void SetDistinction(int channelIndex);
	void ClearDistinction();
}
