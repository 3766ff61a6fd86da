namespace Model.Controller;

/// <summary>
/// The measured link propagation delay, in nanoseconds.
/// </summary>
public readonly record struct PropagationDelay(uint Value) : IComparable<PropagationDelay>
{
    // Signals travel through copper cable at about two thirds of the speed of light: 0.2 m per ns.
    private const double MetersPerNanosecond = 0.2;

    public double AsMeterLength => Value * MetersPerNanosecond;

    public int CompareTo(PropagationDelay other) => Value.CompareTo(other.Value);
}
