/*
 * Stores the global sampling rate, which defaults to Freq.From48kHz.
 */
using Model.SamplingRate;

namespace ViewModels.Settings;

public class SamplingRateSettings
{
	public Freq GlobalSamplingRate { get; set; } = Freq.From48kHz;
}
