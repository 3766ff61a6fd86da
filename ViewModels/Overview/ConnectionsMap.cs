/*
 * Holds the redundant connection state of each listener/talker stream pair and keeps it current
 * from the service's ConnectionsChanged event, raising StateChanged after each update. Views look
 * up one grid cell by turning view stream positions into a connection id. Header cells for a
 * collapsed listener, talker or device pair collect every matching state and merge them per
 * interface by priority: Error, then Connected, then Unavailable, then Disconnected. Entity-level
 * queries scan the keys for a matching listener or talker entity.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Model.Controller;
using ViewModels.CommonObservables;
using Model.StreamConnections;
using ViewModels.Services.Interfaces;

namespace ViewModels.Overview;

public class ConnectionsMap
{
    /// <summary>
    /// Keyed by the listener stream and talker stream pair; it is changed only inside the
    /// ConnectionsChanged handler.
    /// </summary>
    private readonly Dictionary<StreamConnectionId, RedundantConnectionState> _dictionary = [];

    public event EventHandler? StateChanged;

    public ConnectionsMap(IRedundantConnectionsService service)
    {

        service.ConnectionsChanged += (s, e) =>
        {
            // Clearing comes first, so an event that clears and adds at once ends with only the
            // added entries. Removals run after additions, so a connection listed in both ends up
            // absent.
            if (e.Cleared)
            { _dictionary.Clear(); }

            if (e.Added.Count > 0)
            {
                foreach (var c in e.Added)
                {
                    // The indexer overwrites the state of an id that is already present instead of
                    // throwing.
                    _dictionary[c.AsStreamConnectionId] = c.State;
                }
            }

            if (e.Removed.Count > 0)
            {
                foreach (var c in e.Removed)
                {
                    _dictionary.Remove(c.AsStreamConnectionId);
                }
            }

            // Raised for every event, even one that changed nothing.
            StateChanged?.Invoke(this, EventArgs.Empty);
        };
    }

    public bool RetrieveConnection(ViewListener listener, ViewTalker talker, int listenerStreamIndex, int talkerStreamIndex, out RedundantConnectionState connection)
    {
        // The caller passes positions in ViewStreams, and each is mapped to that stream's own
        // Index. A position outside ViewStreams throws.
        var id = new StreamConnectionId(
            new ListenerStreamId(listener.EntityId, listener.ViewStreams[listenerStreamIndex].Index),
            new TalkerStreamId(talker.EntityId, talker.ViewStreams[talkerStreamIndex].Index)
        );
        if (_dictionary.TryGetValue(id, out var value))
        {
            connection = value;
            return true;
        }
        // On a miss, the out value is the default state and is meaningless.
        connection = default;
        return false;
    }

    public bool RetrieveHeaderConnectionForCollapsedListener(ViewListener listener, ViewTalker talker, int talkerStreamIndex, out RedundantConnectionState connection)
    {
        var states = new List<RedundantConnectionState>();
        // Every listener stream is paired with the one talker stream, so the header reflects the
        // whole collapsed listener row.
        for (var i = 0; i < listener.ViewStreams.Count; i++)
        {
            if (RetrieveConnection(listener, talker, i, talkerStreamIndex, out var state))
            {
                states.Add(state);
            }
        }
        var result = SelectHeaderState(states);
        connection = result ?? default;
        return result.HasValue;
    }

    public bool RetrieveHeaderConnectionForCollapsedTalker(ViewListener listener, ViewTalker talker, int listenerStreamIndex, out RedundantConnectionState connection)
    {
        var states = new List<RedundantConnectionState>();
        for (var i = 0; i < talker.ViewStreams.Count; i++)
        {
            if (RetrieveConnection(listener, talker, listenerStreamIndex, i, out var state))
            {
                states.Add(state);
            }
        }
        var result = SelectHeaderState(states);
        connection = result ?? default;
        return result.HasValue;
    }

    /// <summary>
    /// Checks every listener stream against every talker stream, so the cost grows with the product
    /// of the two stream counts.
    /// </summary>
    public bool RetrieveHeaderConnectionForCollapsedDevicePair(ViewListener listener, ViewTalker talker, out RedundantConnectionState connection)
    {
        var states = new List<RedundantConnectionState>();
        for (var i = 0; i < listener.ViewStreams.Count; i++)
        {
            for (var j = 0; j < talker.ViewStreams.Count; j++)
            {
                if (RetrieveConnection(listener, talker, i, j, out var state))
                {
                    states.Add(state);
                }
            }
        }
        var result = SelectHeaderState(states);
        connection = result ?? default;
        return result.HasValue;
    }

    private RedundantConnectionState? SelectHeaderState(IEnumerable<RedundantConnectionState> states)
    {
        if (!states.Any())
        { return null; }

        // Starting at 0 is sound because Disconnected has the lowest priority. For example,
        // Primary states Connected (2) and Error (3) give 3, which is Error. Secondary states
        // Disconnected (0) and Unavailable (1) give 1, which is Unavailable.
        var maxPrimaryPriority = 0;
        var maxSecondaryPriority = 0;
        foreach (var state in states)
        {
            maxPrimaryPriority = Math.Max(GetPriorityValueForInterfaceState(state.Primary), maxPrimaryPriority);
            maxSecondaryPriority = Math.Max(GetPriorityValueForInterfaceState(state.Secondary), maxSecondaryPriority);
        }

        // Error details are copied only when exactly one state was merged. With several states,
        // both error fields are set to null.
        return states.Count() == 1 ?
            new RedundantConnectionState(
                GetInterfaceStateFromPriority(maxPrimaryPriority),
                states.First().PrimaryError,
                GetInterfaceStateFromPriority(maxSecondaryPriority),
                states.First().SecondaryError
            ) :
            new RedundantConnectionState(
                GetInterfaceStateFromPriority(maxPrimaryPriority),
                null,
                GetInterfaceStateFromPriority(maxSecondaryPriority),
                null
            );
    }

    public bool ListenerIsConnected(ViewListener listener)
    {
        return ListenerIsConnected(listener.EntityId);
    }

    public bool ListenerIsConnected(EntityId listenerEntityId)
    {
        // A linear scan over all keys on every call.
        return _dictionary.Keys.Any(id => id.Listener.EntityId == listenerEntityId);
    }

    public bool TalkerIsConnected(ViewTalker talker)
    {
        return TalkerIsConnected(talker.EntityId);
    }

    public bool TalkerIsConnected(EntityId talkerEntityId)
    {
        return _dictionary.Keys.Any(id => id.Talker.EntityId == talkerEntityId);
    }

    public bool HasAnyConnection(EntityId entityId)
    {
        // An entity counts as connected if it appears on either the listener side or the talker
        // side of any key.
        return ListenerIsConnected(entityId) || TalkerIsConnected(entityId);
    }

    private int GetPriorityValueForInterfaceState(ConnectionState state)
    {
        // These values must stay the inverse of GetInterfaceStateFromPriority, because the merge
        // converts states to numbers and back. An enum value missing from this mapping throws
        // NotImplementedException.
        return state switch
        {
            ConnectionState.Connected => 2,
            ConnectionState.Disconnected => 0,
            ConnectionState.Unavailable => 1,
            ConnectionState.Error => 3,
            _ => throw new NotImplementedException(),
        };
    }

    private ConnectionState GetInterfaceStateFromPriority(int value)
    {
        return value switch
        {
            0 => ConnectionState.Disconnected,
            1 => ConnectionState.Unavailable,
            2 => ConnectionState.Connected,
            3 => ConnectionState.Error,
            _ => throw new NotImplementedException(),
        };
    }
}
