/*
 * Translates an entity's configuration between the datastore model interfaces and the automation
 * library's EntityConfiguration, in both directions. The entity-level Convert methods delegate to
 * the talker and listener overloads and to the two private GetClockSource overloads, so each
 * direction is built from the top down. Going to the library, a null optional collection such as
 * names, mappings, presentation times or formats leaves the matching library field unset. An empty
 * collection produces an empty one instead. Coming back, listener connections are rebuilt from
 * stream names and talker identifications, and the caller supplies the entity id that is stamped
 * on every rebuilt connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ControllerServiceModel.Datastore.Model;

using la.atdeccAutomation;
using la.avdecc.entity.model;
using std.chrono;

using ClockSource = la.atdeccAutomation.ClockSource;
using Datastore = ControllerServiceModel.Datastore;
using EntityConfiguration = la.atdeccAutomation.EntityConfiguration;

namespace DrasaZa
{

    /// <summary>
    /// Converts entity configuration both ways between the datastore model and the automation
    /// library; null sub-configurations stay null.
    /// </summary>
    public static class ConfigurationConverter
    {
        /// <summary>
        /// Builds the library configuration field by field. Where a datastore value is null, that
        /// field is skipped rather than cleared, so it keeps whatever the new library object starts
        /// with.
        /// </summary>
        public static EntityConfiguration Convert(IEntityConfiguration configuration)
        {
            var result = new EntityConfiguration();

            if (configuration.EntityName != null)
            {
                result.entityName = new AvdeccFixedString(configuration.EntityName);
            }

            // This resolves to the IClockSource overload. It throws NotSupportedException for an
            // unknown implementation, which aborts the whole conversion.
            result.clockSource = GetClockSource(configuration.ClockSource);

            if (configuration.ClusterNames != null)
            {
                // The dictionary is created only when names exist. Each name is wrapped in a
                // fixed-length string under the same cluster index.
                result.clusterNames = [];
                foreach (var (key, value) in configuration.ClusterNames)
                {
                    result.clusterNames[key] = new AvdeccFixedString(value);
                }
            }

            // The system id is only written when supported; SystemId must then be non-null or the
            // Value access throws.
            if (configuration.DeviceSystemId?.IsSupported == true)
            {
                result.systemUniqueInfo = new SystemUniqueInfo(
                    new(configuration.DeviceSystemId.SystemId!.Value),
                    new AvdeccFixedString(configuration.DeviceSystemId.Name));
            }

            // These two calls resolve to the talker and listener overloads by argument type.
            result.talkerConfiguration = Convert(configuration.TalkerConfiguration);
            result.listenerConfiguration = Convert(configuration.ListenerConfiguration);

            return result;
        }

        /// <summary>
        /// Copies each optional talker collection only when it is present. A null collection leaves
        /// the library field at its initial value.
        /// </summary>
        public static EntityConfiguration.TalkerConfiguration? Convert(ITalkerConfiguration? configuration)
        {
            if (configuration is null)
            {
                return null;
            }

            var result = new EntityConfiguration.TalkerConfiguration();

            if (configuration.ChannelMappings is not null)
            {
                var cm = new ChannelMappings();
                foreach (var item in configuration.ChannelMappings)
                {
                    // Each mapping is copied field for field, with AvbClusterIndex becoming
                    // clusterIndex.
                    cm.Add(new()
                    {
                        clusterIndex = item.AvbClusterIndex,
                        streamChannel = item.StreamChannel,
                        streamIndex = item.StreamIndex,
                    });
                }
                result.channelMappings = cm;
            }

            if (configuration.PresentationTimes is not null)
            {
                var spt = new StreamPresentationTimes();
                foreach (var (k, v) in configuration.PresentationTimes)
                {
                    // Presentation times are stored as unsigned counts and widened to the
                    // duration's signed count; the reverse conversion casts back to uint.
                    spt.Add(k, new((long)v));
                }
                result.streamPresentationTimes = spt;
            }

            if (configuration.StreamNames is not null)
            {
                result.streamNames = [];
                foreach (var (k, v) in configuration.StreamNames)
                {
                    result.streamNames[k] = new AvdeccFixedString(v);
                }
            }

            if (configuration.StreamFormats is not null)
            {
                result.streamFormats = [];
                foreach (var (k, v) in configuration.StreamFormats)
                {
                    // StreamFormat is built from the raw stored value, and the reverse direction
                    // reads it back with getValue().
                    result.streamFormats[k] = new StreamFormat(v);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike the other collections, Connections is iterated without a null check, so this
        /// overload expects it to be present.
        /// </summary>
        public static EntityConfiguration.ListenerConfiguration? Convert(IListenerConfiguration? configuration)
        {
            if (configuration is null)
            {
                return null;
            }

            var result = new EntityConfiguration.ListenerConfiguration();

            // A connection still in fast connect has no talker yet, so its listener stream is
            // recorded with a zero entity id as a placeholder; TryAdd keeps the first entry when a
            // stream index repeats.
            foreach (var connection in configuration.Connections)
            {
                if (connection.Status == IAvdeccConnection.AvdeccConnectionStatus.FastConnectInProgress)
                {
                    result.talkerIdentifications.TryAdd(connection.ListenerStreamIndex,
                        new StreamIdentification
                        {
                            entityID = new(0),
                        });
                    continue;
                }

                // NotConnected streams get no talker identification at all, which differs from the
                // zero-id placeholder above.
                if (connection.Status != IAvdeccConnection.AvdeccConnectionStatus.NotConnected)
                {
                    // TalkerEntityId and TalkerStreamIndex are copied as stored. For example,
                    // listener stream 2 fed by talker stream 0 yields key 2 mapped to that talker
                    // id and stream 0.
                    result.talkerIdentifications.TryAdd(connection.ListenerStreamIndex,
                        new StreamIdentification
                        {
                            entityID = new(connection.TalkerEntityId),
                            streamIndex = connection.TalkerStreamIndex,
                        });
                }
            }

            if (configuration.ChannelMappings is not null)
            {
                // Listener mappings are built directly into the result rather than through a
                // local, but carry the same three fields as the talker side.
                result.channelMappings = [];
                foreach (var item in configuration.ChannelMappings)
                {
                    result.channelMappings.Add(new()
                    {
                        streamIndex = item.StreamIndex,
                        streamChannel = item.StreamChannel,
                        clusterIndex = item.AvbClusterIndex
                    });
                }
            }

            if (configuration.StreamNames is not null)
            {
                result.streamNames = [];
                foreach (var (k, v) in configuration.StreamNames)
                {
                    result.streamNames[k] = new AvdeccFixedString(v);
                }
            }

            // For a listener, formats are kept only for disconnected streams.
            if (configuration.DisconnectedStreamFormats is not null)
            {
                result.disconnectedStreamFormats = [];
                foreach (var (k, v) in configuration.DisconnectedStreamFormats)
                {
                    result.disconnectedStreamFormats[k] = new StreamFormat(v);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the datastore configuration, where entityId is used only to stamp the rebuilt
        /// listener connections. ClusterNames starts empty and is filled below, so cluster names
        /// that were null on the way in come back as an empty dictionary, not null.
        /// </summary>
        public static IEntityConfiguration Convert(ulong entityId, EntityConfiguration entityConfiguration)
        {
            var result = new Datastore.Model.EntityConfiguration(
                Convert(entityId, entityConfiguration.listenerConfiguration),
                Convert(entityConfiguration.talkerConfiguration))
            {
                EntityName = entityConfiguration.entityName.toString(),
                ClockSource = GetClockSource(entityConfiguration.clockSource),
                ClusterNames = [],
            };

            // DeviceSystemId is set only when the library carries system info. Otherwise it keeps
            // the datastore model's default.
            if (entityConfiguration.systemUniqueInfo != null)
            {
                result.DeviceSystemId = new DeviceSystemId(
                    entityConfiguration.systemUniqueInfo.first.getValue(),
                    entityConfiguration.systemUniqueInfo.second.str());
            }

            foreach (var (k, v) in entityConfiguration.clusterNames)
            {
                result.ClusterNames[k] = v.toString();
            }


            return result;
        }

        /// <summary>
        /// Each library collection is converted with LINQ into new lists and dictionaries, so the
        /// result shares no collections with the input.
        /// </summary>
        public static ITalkerConfiguration? Convert(EntityConfiguration.TalkerConfiguration configuration)
        {
            if (configuration is null)
            {
                return null;
            }

            // The datastore mapping carries an extra field that the library does not have; it is
            // always set to 0 here.
            var channelMappings = configuration.channelMappings.Select(m => new Datastore.Model.ChannelMapping(m.streamIndex, m.streamChannel, 0, m.clusterIndex)).ToList();
            // The cast reverses the long widening done on the way in, so a stored 2000 goes out as
            // 2000 and comes back as 2000.
            var presentationTimes = configuration.streamPresentationTimes.ToDictionary(kvp => kvp.Key, kvp => (uint)kvp.Value.count());

            return new ControllerServiceModel.TalkerConfiguration()
            {
                ChannelMappings = channelMappings,
                PresentationTimes = presentationTimes,
                StreamNames = configuration.streamNames.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.toString()),
                StreamFormats = configuration.streamFormats.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.getValue()),
            };
        }

        /// <summary>
        /// Rebuilds listener state from stream names, so a talker identification whose stream index
        /// has no name produces no connection.
        /// </summary>
        public static IListenerConfiguration? Convert(ulong entityId, EntityConfiguration.ListenerConfiguration configuration)
        {
            if (configuration is null)
            {
                return null;
            }

            var connections = new List<IAvdeccConnection>();
            // Connections are rebuilt only for streams that have a name; a stream with no talker
            // entry comes back as NotConnected, and one with no valid talker id comes back as
            // FastConnectInProgress with talker 0, mirroring the placeholder written on the way in.
            foreach (var streamIndex in configuration.streamNames.Keys)
            {
                // A valid entity id means a real talker. An entry that is null or has an invalid
                // id falls past the ContainsKey test into the final branch.
                if (configuration.talkerIdentifications.TryGetValue(streamIndex, out var talkerId) && talkerId != null && talkerId.entityID.isValid())
                {
                    connections.Add(new AvdeccConnection(entityId, streamIndex, talkerId.entityID.getValue(), talkerId.streamIndex));
                }
                else if (!configuration.talkerIdentifications.ContainsKey(streamIndex))
                {
                    // For example, names for streams 0 and 1 with a talker entry only for stream 0
                    // give stream 1 a NotConnected connection with talker 0 and talker stream 0.
                    connections.Add(new AvdeccConnection(entityId, streamIndex, 0, 0)
                    {
                        Status = IAvdeccConnection.AvdeccConnectionStatus.NotConnected,
                    });
                }
                else
                {
                    connections.Add(new AvdeccConnection(entityId, streamIndex, 0, 0)
                    {
                        Status = IAvdeccConnection.AvdeccConnectionStatus.FastConnectInProgress,
                    });
                }
            }

            // Listener mappings are rebuilt the same way as talker mappings, with the extra
            // datastore field set to 0.
            var mappings = configuration.channelMappings.Select(m => new Datastore.Model.ChannelMapping(m.streamIndex, m.streamChannel, 0, m.clusterIndex)).ToList();
            return new ControllerServiceModel.ListenerConfiguration(connections, mappings)
            {
                StreamNames = configuration.streamNames.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.toString()),
                DisconnectedStreamFormats = configuration.disconnectedStreamFormats.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.getValue()),
            };
        }

        /// <summary>
        /// Maps the datastore clock source types to the library enum, testing the concrete types in
        /// a fixed order.
        /// </summary>
        private static ClockSource? GetClockSource(IClockSource? cs)
        {
            if (cs is null)
            {
                return null;
            }
            if (cs is StreamClockSource scs)
            {
                // Stream clock sources are encoded as 20 plus the stream index, so stream 3
                // becomes value 23 of the enum.
                return (ClockSource)(20 + scs.StreamIndex);
            }
            if (cs is InternalClockSource)
            {
                return ClockSource.InternalClock0;
            }
            if (cs is ExternalClockSource)
            {
                return ClockSource.ExternalJackInput0;
            }
            // An LaClockSource wraps the library value directly, so it round-trips unchanged.
            if (cs is LaClockSource lacs)
            {
                return lacs.Base;
            }

            // Any other IClockSource implementation is rejected.
            throw new NotSupportedException();
        }

        private static IClockSource? GetClockSource(ClockSource? cs)
        {
            if (cs is null)
            {
                return null;
            }

            // Reading back always yields an LaClockSource, never the stream, internal or external
            // types.
            return new LaClockSource((ClockSource)cs!);
        }
    }
}
