using Communication.Interfaces.MessageCenter;
using Model.Analytics;
using Model.Controller;

namespace ViewModels.Navigation
{
    /// <summary>
    ///     Provides information about a navigation request including a potential target place and target 
    ///     entity.
    /// </summary>
    /// <param name="OriginPlace">The place from which this navigation request originated.</param>
    /// <param name="TargetPlace">The requested place within the app.</param>
    public partial record NavigationRequest( ApplicationPlace OriginPlace, ApplicationPlace TargetPlace )
    {
        #region static default requests

        /// <summary>
        ///     Shows an <see cref="AudioStreamControl"/> for a given talker stream and optionally selects a
        ///     talker channel
        /// </summary>
        /// <param name="originPlace">The place from which the navigation to a talker stream originated.</param>
        /// <param name="entityId">Entity id of the respective device</param>
        /// <param name="streamIndex">Talker stream index as defined in the <see cref="AvdeccFramework.Controller.Entity"/></param>
        /// <returns>Navigation request to show talker stream</returns>
        public static NavigationRequest RoutingTabShowTalkerStream( ApplicationPlace originPlace, EntityId entityId, int streamIndex )
            => new NavigationRequest( originPlace, ApplicationPlace.RoutingTab ) { TargetTalkerStream = new EntityStream( entityId, streamIndex ) };

        /// <summary>
        ///     Shows an <see cref="AudioStreamControl"/> for a given listener stream
        /// </summary>
        /// <param name="originPlace">The place from which the navigation to a listener stream originated.</param>
        /// <param name="entityId">Entity id of the respective device</param>
        /// <param name="streamIndex">Listener stream index as defined in the <see cref="AvdeccFramework.Controller.Entity"/></param>
        /// <returns>Navigation request to show listener stream</returns>
        public static NavigationRequest RoutingTabShowListenerStream( ApplicationPlace originPlace, EntityId entityId, int streamIndex )
            => new NavigationRequest( originPlace, ApplicationPlace.MatrixTab ) { TargetListenerStream = new EntityStream( entityId, streamIndex ) };

        /// <summary>
        ///     Shows a talker channel of a given talker audio stream
        /// </summary>
        /// <param name="originPlace">The place from which the navigation to a stream channel originated.</param>
        /// <param name="entityId">Entity id of the respective device</param>
        /// <param name="streamIndex">Talker stream index as defined in the <see cref="Entity"/></param>
        /// <param name="channelIndex">Channel index of the talker channel of the respective stream.</param>
        public static NavigationRequest RoutingTabTalkerChannel( ApplicationPlace originPlace, EntityId entityId, int streamIndex, uint channelIndex )
            => new NavigationRequest( originPlace, ApplicationPlace.RoutingTab ) { TargetTalkerStream = new EntityStream( entityId, streamIndex ), TargetTalkerChannel = channelIndex };

        /// <summary>
        ///     Shows the device detail tab.
        /// </summary>
        public static NavigationRequest DevicesTabShow( ApplicationPlace originPlace )
            => new NavigationRequest( originPlace, ApplicationPlace.DevicesTab );

        /// <summary>
        ///     Shows the network topology tab.
        /// </summary>
        public static NavigationRequest NetworkTabShow( ApplicationPlace originPlace )
            => new NavigationRequest( originPlace, ApplicationPlace.NetworkTab );

        /// <summary>
        ///     Shows the overview tab.
        /// </summary>
        public static NavigationRequest OverviewTabShow( ApplicationPlace originPlace )
            => new NavigationRequest( originPlace, ApplicationPlace.OverviewTab );

        #endregion static default requests

        #region parameters

        /// <summary>
        /// These redeclare the positional parameters as get-only. A `with` expression therefore
        /// cannot change the origin or target place, only the init properties below.
        /// </summary>
        public ApplicationPlace TargetPlace { get; } = TargetPlace;
        public ApplicationPlace OriginPlace { get; } = OriginPlace;

        /// <summary>
        ///     Target talker stream <see cref="EntityStream"/>. 
        /// </summary>
        public EntityStream? TargetTalkerStream { get; init; }

        /// <summary>
        ///     The targeted channel of the talker stream set in <see cref="TargetTalkerStream"/>.
        /// </summary>
        public uint? TargetTalkerChannel { get; init; }

        /// <summary>
        ///     Target listener stream <see cref="EntityStream"/>.
        /// </summary>
        public EntityStream? TargetListenerStream { get; init; }

        /// <summary>
        ///     Only meaningful for <see cref="OriginPlace"/> equal to <see cref="ApplicationPlace.MessageCenter"/>
        /// </summary>
        /// <remarks>
        ///     This property of <see cref="NavigationRequest"/> only contains information that was previously known on the
        ///     destination side of navigation.
        /// </remarks>
        public NotificationType? MessageCenterMessageType { get; init; }
        #endregion parameters
    }

    /// <summary>
    ///     Combined stream identifier, containing an entity's id and the stream index of an audio stream.
    /// </summary>
    /// <param name="EntityId">The entity's <see cref="AvdeccFramework.Controller.Entity.EntityId"/></param>
    /// <param name="StreamIndex">The stream index of the audio stream of the entity</param>
    public record EntityStream( EntityId EntityId, int StreamIndex );
}
