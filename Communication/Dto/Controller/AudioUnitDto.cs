/*
 * Positional record with current and supported sampling rates, plus two SRC support flags.
 */
using System.Collections.Generic;

namespace Communication.Dto.Controller;

public record AudioUnitDto(uint CurrentSamplingRate, List<uint> SupportedSamplingRates,
    bool SupportsSRCForInput, bool SupportSRCForOutput);
