namespace Communication.Interfaces.Controller;

/// <summary>
/// The clock reference of a clock domain. The model picks BaseFrequency for the 44.1 kHz family
/// of sampling rates and PullFrequency for the others, so they equal Crf44 and Crf48.
/// </summary>
public enum ClockDomainReferenceFrequency
{
    Crf48,
    Crf44,
    BaseFrequency = Crf44,
    PullFrequency = Crf48,
}
