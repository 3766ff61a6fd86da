/*
 * Models an audio unit's sampling-rate capabilities as Freq values built from an AudioUnitDto.
 * FromDto converts the DTO's raw rates once. After that, UpdateFromDto refreshes only the current
 * rate, so the supported list and both conversion flags keep the values they were built with.
 * ToString renders every rate through AsKHzString for logging.
 */
using System.Collections.Generic;
using System.Linq;
using Communication.Dto.Controller;
using Model.SamplingRate;
using Model.Utils;

namespace Model.Controller
{
    public class AudioUnit : IAudioUnit
    {
        private Freq _currentSamplingRate;

        public Freq CurrentSamplingRate => _currentSamplingRate;

        public List<Freq> SupportedSamplingRates { get; }

        public bool SupportsSamplingRateConversionForInput { get; }

        public bool SupportsSamplingRateConversionForOutput { get; }

        public AudioUnit(Freq currentSamplingRate, List<Freq> supportedSamplingRates, bool supportsSRCForInput, bool supportsSRCForOutput)
        {
            _currentSamplingRate = currentSamplingRate;
            SupportedSamplingRates = supportedSamplingRates;
            SupportsSamplingRateConversionForInput = supportsSRCForInput;
            SupportsSamplingRateConversionForOutput = supportsSRCForOutput;
        }

        public override string ToString()
        {
            return $"AudioUnit {{Current:{_currentSamplingRate.AsKHzString}kHz, Supported:{string.Join(", ", SupportedSamplingRates.Select(sr => sr.AsKHzString))}, SRC_IN:{SupportsSamplingRateConversionForInput}, SRC_OUT:{SupportsSamplingRateConversionForOutput}}}";
        }

        /// <summary>
        /// Wraps the DTO's raw current rate in a Freq and passes the field by ref to
        /// PropertyUtils.AssignIfDifferent, returning its result and change details; the supported
        /// rates and conversion flags in the DTO are not read here.
        /// </summary>
        public bool UpdateFromDto(AudioUnitDto value, out PropertyChangedDetails<Freq> changeDetails)
        {
            return PropertyUtils.AssignIfDifferent(ref _currentSamplingRate, new Freq(value.CurrentSamplingRate), nameof(CurrentSamplingRate), out changeDetails);
        }

        public static AudioUnit FromDto(AudioUnitDto value)
        {
            return new AudioUnit(
                new Freq(value.CurrentSamplingRate),
                value.SupportedSamplingRates.ConvertAll(i => new Freq(i)),
                value.SupportsSRCForInput,
                value.SupportSRCForOutput);
        }

        /// <summary>
        /// The placeholder holds one Freq.Empty entry rather than an empty list, and reports no
        /// rate conversion in either direction.
        /// </summary>
        public static AudioUnit BuildEmpty() => new AudioUnit(Freq.Empty, [Freq.Empty], false, false);
    }
}
