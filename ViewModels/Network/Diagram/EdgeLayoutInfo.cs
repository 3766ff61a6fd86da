using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    ///     The layout information of an edge in the diagram.
    /// </summary>
    /// <remarks>
    ///     Contains the origin and target device as well as all edges defined for this connection.
    ///     Edges may include bezier curves. If that is the case, the definition includes multiple edges for a smooth line.
    /// </remarks>
    public class EdgeLayoutInfo
    {
        /// <summary>
        /// The list is copied, so later changes to the caller's list do not affect this layout. The
        /// EdgeCoordinates objects inside are still shared.
        /// </summary>
        public EdgeLayoutInfo( DiagramDevice originDevice, DiagramDevice targetDevice, IList<EdgeCoordinates> edges )
        {
            OriginDevice = originDevice;
            TargetDevice = targetDevice;
            EdgeDefinition = ImmutableList.Create( edges.ToArray() );
        }

        public DiagramDevice OriginDevice { get; }
        public DiagramDevice TargetDevice { get; }
        public ImmutableList<EdgeCoordinates> EdgeDefinition { get; }

        /// <summary>
        /// Moves the shared EdgeCoordinates in place, so anyone else holding the same edge objects
        /// sees the new position too.
        /// </summary>
        public void ApplyOffset( double oX, double oY )
        {
            EdgeDefinition.ForEach( e => e.ApplyOffset( oX, oY ) );
        }
    }
}
