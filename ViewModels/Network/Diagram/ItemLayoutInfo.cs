namespace ViewModels.Network.Diagram
{
    /// <summary>
    ///     Positional information of a diagram item.
    /// </summary>
    /// <remarks>
    ///     The position of the item could be changed by the position of the item, stored in the corresponding
    ///     <see cref="DiagramItem"/>.
    /// </remarks>
    public class ItemLayoutInfo
    {
        private readonly DiagramItem _item;
        private double _left;
        private double _top;
        private readonly double _width;
        private readonly double _height;
        private Coords _center;

        public ItemLayoutInfo( DiagramItem item, double left, double top, double width, double height )
        {
            _item = item;
            _left = left;
            _top = top;
            _width = width;
            _height = height;
            // The center comes from the constructor arguments. For example, left 10, top 20, width
            // 100 and height 40 give (60, 40).
            _center = new Coords( _left + _width / 2, _top + height / 2 );
        }

        /// <summary>
        /// x coordinate of this item
        /// </summary>
        public double Left => _left;

        /// <summary>
        /// y coordinate of this item
        /// </summary>
        public double Top => _top;

        /// <summary>
        /// Width of this item
        /// </summary>
        public double Width => _width;

        /// <summary>
        /// Height of this item
        /// </summary>
        public double Height => _height;

        /// <summary>
        /// x + w coordinate of this item
        /// </summary>
        public double Right => Left + Width;

        /// <summary>
        /// y + h coordinate of this item
        /// </summary>
        public double Bottom => Top + Height;

        /// <summary>
        /// forced center coordinate of this item instead of automatic midpoint calculation >Left + Width / 2, Top + Height / 2<
        /// </summary>
        public Coords Center => _center;

        /// <summary>
        /// The diagram item associated with this layout info.
        /// </summary>
        public DiagramItem Item => _item;

        /// <summary>
        /// Inclusive on every side, so a point lying exactly on Right or Bottom counts as inside.
        /// </summary>
        public bool IsWithin( Coords coords )
        {
            return coords.X >= Left && coords.X <= Right && coords.Y >= Top && coords.Y <= Bottom;
        }

        /// <summary>
        /// Moves Left, Top and Center. Right and Bottom follow because they are derived, and the size
        /// is unchanged.
        /// </summary>
        public void ApplyOffset( double oX, double oY )
        {
            _left += oX;
            _top += oY;
            _center = new Coords( _center.X + oX, _center.Y + oY );
        }
    }
}
