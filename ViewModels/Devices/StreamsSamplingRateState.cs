namespace ViewModels.Devices;

public enum StreamsSamplingRateState
{
    Complying,
    SupportedButNotSelected,
    /// <summary>
    /// Sits between full support and no support: some streams support the selected rate and others
    /// do not.
    /// </summary>
    SupportedButNotForAllStreams,
    NotSupported,   // for ADs - Device doesn't support selected Sampling Rate
}
