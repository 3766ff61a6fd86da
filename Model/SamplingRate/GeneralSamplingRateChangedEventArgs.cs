using System;

namespace Model.SamplingRate
{
    /// <summary>
    /// Carries only the sampling rate in effect after the change.
    /// </summary>
    public class GeneralSamplingRateChangedEventArgs : EventArgs
    {
        public GeneralSamplingRateChangedEventArgs(Freq currentSamplingRate)
        {
            CurrentSamplingRate = currentSamplingRate;
        }

        /// <summary>
        /// Just the current device sampling rate
        /// </summary>
        public Freq CurrentSamplingRate { get; }
    }
}
