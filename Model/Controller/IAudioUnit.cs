/*
 * An audio unit's current and supported sampling rates, plus sampling rate conversion support per
 * direction.
 */
using Model.SamplingRate;

namespace Model.Controller;

public interface IAudioUnit
{
    Freq CurrentSamplingRate { get; }
    List<Freq> SupportedSamplingRates { get; }
    bool SupportsSamplingRateConversionForInput { get; }
    bool SupportsSamplingRateConversionForOutput { get; }
}
