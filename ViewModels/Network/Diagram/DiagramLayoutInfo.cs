namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// Positions of the diagram's items and edges, and the size of the whole drawing.
    /// </summary>
    public class DiagramLayoutInfo(ItemLayoutInfo[] itemsLayout, EdgeLayoutInfo[] edgesLayout, double width, double height)
    {
        public ItemLayoutInfo[] ItemsLayout { get; } = itemsLayout;
        public EdgeLayoutInfo[] EdgesLayout { get; } = edgesLayout;
        public double Width { get; } = width;
        public double Height { get; } = height;

        /// <summary>
        /// The layout's intermediate units, for the debug view.
        /// </summary>
        public IEnumerable<object>? DebugUnits { get; init; }
    }
}
