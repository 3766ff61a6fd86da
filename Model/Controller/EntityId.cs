namespace Model.Controller;

/// <summary>
/// The 64-bit identifier of an entity on the network. Ordered by Value.
/// </summary>
public readonly record struct EntityId(ulong Value) : IComparable<EntityId>, IComparable
{
    public int CompareTo(EntityId other) => Value.CompareTo(other.Value);

    public int CompareTo(object? obj) => obj is EntityId other ? CompareTo(other) : 1;

    public override string ToString() => $"0x{Value:X16}";
}
