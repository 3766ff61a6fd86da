using Model.SystemId;

namespace Model.Controller;

/// <summary>
/// Which devices a query returns. The default filter returns the online devices of every system;
/// each property set narrows the result.
/// </summary>
public record DevicesFilter
{
    public static DevicesFilter OnlineForCurrentSystem => new() { ForCurrentSystem = true };

    public bool IncludeOffline { get; init; }

    /// <summary>
    /// Only devices of this system; null for no restriction.
    /// </summary>
    public DeviceSystem? ForSpecificSystem { get; init; }

    /// <summary>
    /// Only devices of the selected system (all devices when none is selected).
    /// </summary>
    public bool ForCurrentSystem { get; init; }

    public bool ExceptNonCalvetro { get; init; }
    public bool ExceptCalvetroNotCertified { get; init; }
    public bool ExceptCalvetroCertified { get; init; }

    public bool IsTalker { get; init; }
    public bool IsListener { get; init; }

    public bool Match(IDevice device, IDeviceSystemService deviceSystemService)
    {
        if (!IncludeOffline && !device.IsOnline)
            return false;
        if (ForSpecificSystem is not null && device.SystemInfo.Id != ForSpecificSystem.Id)
            return false;
        if (ForCurrentSystem && !deviceSystemService.IsSelectedSystemContainsSystem(device.SystemInfo))
            return false;
        if (ExceptNonCalvetro && device.CalvetroCompliance == CalvetroCompliance.NonCalvetro)
            return false;
        if (ExceptCalvetroNotCertified && device.CalvetroCompliance == CalvetroCompliance.NotCertified)
            return false;
        if (ExceptCalvetroCertified && device.CalvetroCompliance == CalvetroCompliance.Certified)
            return false;
        if (IsTalker && !device.IsTalker)
            return false;
        if (IsListener && !device.IsListener)
            return false;
        return true;
    }
}
