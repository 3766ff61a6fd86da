using Communication.Dto.Controller;
using Model.StreamInfo;
using Model.Utils;

namespace Model.Controller;

/// <summary>
/// Identity of a network interface plus its clock path. MacAddress and ClockIdentity are fixed at
/// construction; only the propagation delay and AS path are refreshed from a dto.
/// </summary>
public class AvbInterface : IAvbInterface
{
    private uint _propagationDelay;
    private List<ClockId> _asPath;

    public AvbInterface(MacAddress macAddress, ClockId clockIdentity, uint propagationDelay, List<ClockId> asPath)
    {
        MacAddress = macAddress;
        _propagationDelay = propagationDelay;
        _asPath = asPath;
        ClockIdentity = clockIdentity;
    }

    public static AvbInterface FromDto(AvbInterfaceDto dto)
    {
        return new AvbInterface(new MacAddress(dto.macAddress),
                                new ClockId(dto.clockIdentity),
                                dto.propagationDelay,
                                dto.asPath.Select((id) => new ClockId(id)).ToList());
    }

    /// <summary>
    /// <para>Update the AvbInterface fields from a given dto.</para>
    ///
    /// <para>Property should never change, but implement anyway to satisfy the IUpdatableModel interface.</para>
    /// </summary>
    /// <param name="dto"></param>
    /// <param name="changedProperties">The properties that were modified</param>
    /// <returns>
    /// <para>True: If at least one property has changed.</para>
    /// <para>False: If no property has changed.</para>
    /// </returns>
    public bool UpdateFromDto(AvbInterfaceDto dto, out IReadOnlyList<IPropertyChangedDetails> changedProperties)
    {
        // Each entry holds the change details if the assignment altered the field, otherwise null.
        // The nulls are filtered out below.
        var changedPropertiesList = new List<IPropertyChangedDetails?>
        {
            PropertyUtils.AssignIfDifferent(ref _propagationDelay, dto.propagationDelay, nameof(PropagationDelay),
                                            out var propagationDelayDetails)
                ? propagationDelayDetails
                : null,
            PropertyUtils.AssignListIfDifferent(ref _asPath,
                                                dto.asPath.Select((id) => new ClockId(id)).ToList(),
                                                nameof(AsPath), out var asPathDetails)
                ? asPathDetails
                : null,
        };

        // This is a lazy query over a fixed list, so the list copy and Any() below see the same
        // entries.
        var changed = changedPropertiesList.Where((pd) => pd != null).Select((pd) => pd!);

        changedProperties = changed.ToList().AsReadOnly();

        return changed.Any();
    }

    public MacAddress MacAddress { get; }
    public uint PropagationDelay => _propagationDelay;
    /// <summary>
    /// Returns the stored list itself, so changes made through it alter this interface's path.
    /// </summary>
    public List<ClockId> AsPath => _asPath;
    public ClockId ClockIdentity { get; }
}
