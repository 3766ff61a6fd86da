/*
 * Event arguments that carry a batch of individual event arguments as a read-only list.
 */
using System;
using System.Collections.Generic;

namespace Model.Utils;

public class AggregatedEventArgs<TEventArgs>(IReadOnlyList<TEventArgs> aggregatedEvents) : EventArgs
{
	public IReadOnlyList<TEventArgs> AggregatedEvents { get; } = aggregatedEvents;
}
