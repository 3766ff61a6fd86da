namespace ViewModels.Network.Diagram
{
    /// <summary>
    ///     The general coordinates used in <see cref="ViewModels.Network.Diagram.IDiagramBuilder"/>.
    /// </summary>
    public readonly record struct Coords( double X, double Y );
}
