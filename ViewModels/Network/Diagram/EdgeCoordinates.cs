namespace ViewModels.Network.Diagram
{
    /// <summary>
    ///     The coordinates of an edge of the network graph.
    ///     Points P0 and P1 are used to create a bezier curve or direct line between the origin and target device.
    ///     Points P2 and P3 are the control points of a bezier curve.
    /// </summary>
    public class EdgeCoordinates
    {
        /// <summary>
        /// P2 and P3 are nullable so that one type covers straight lines, quadratic curves and
        /// cubic curves.
        /// </summary>
        private Coords _p0;
        private Coords _p1;
        private Coords? _p2;
        private Coords? _p3;

        /// <summary>
        /// Straight edge with no control points, so IsLine is true.
        /// </summary>
        public EdgeCoordinates( Coords p0, Coords p1 )
            : this( p0, p1, null, null )
        {
        }

        /// <summary>
        /// Quadratic edge with one control point.
        /// </summary>
        public EdgeCoordinates( Coords p0, Coords p1, Coords? p2 )
            : this( p0, p1, p2, null )
        {
        }

        /// <param name="p0">The first point of the edge.</param>
        /// <param name="p1">The second point of the edge.</param>
        /// <param name="p2">The first control point if this edge is a quadratic bezier.</param>
        /// <param name="p3">The second control point if this edge is a cubic bezier.</param>
        public EdgeCoordinates( Coords p0, Coords p1, Coords? p2, Coords? p3 )
        {
            _p0 = p0; _p1 = p1; _p2 = p2; _p3 = p3;
        }

        /// <summary>
        ///     Point P0 of the edge.
        /// </summary>
        /// <remarks>
        ///     Use <see cref="IsLine"/> to decide, whether this edge is a line. If true, connecting P0 and P1
        ///     with a linear path results in the correct shape.
        /// </remarks>
        public Coords P0 => _p0;

        /// <summary>
        ///     Point P1 of the edge.
        /// </summary>
        /// <remarks>
        ///     Use <see cref="IsLine"/> to decide, whether this edge is a line. If true, connecting P1 and P0
        ///     with a linear path results in the correct shape.
        /// </remarks>
        public Coords P1 => _p1;

        /// <summary>
        ///     Control point P2 of the edge, if it is a quadratic bezier curve.
        /// </summary>
        public Coords? P2 => _p2;

        /// <summary>
        ///     Control point P3 of the edge, if it is a cubic bezier curve.
        /// </summary>
        public Coords? P3 => _p3;

        /// <summary>
        /// True only when both control points are absent; a set P3 alone is enough to make the edge
        /// a curve.
        /// </summary>
        public bool IsLine => P2 == null && P3 == null;

        /// <summary>
        /// Shifts every point by the same amount, control points included, so the shape stays the
        /// same. For example, P0 (1, 2) with offset (10, -5) becomes (11, -3).
        /// </summary>
        public void ApplyOffset( double oX, double oY )
        {
            _p0 = new Coords( _p0.X + oX, _p0.Y + oY );
            _p1 = new Coords( _p1.X + oX, _p1.Y + oY );
            _p2 = _p2 is not null ? new Coords( _p2.Value.X + oX, _p2.Value.Y + oY ) : null;
            _p3 = _p3 is not null ? new Coords( _p3.Value.X + oX, _p3.Value.Y + oY ) : null;
        }
    }
}
