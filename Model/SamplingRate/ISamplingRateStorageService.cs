/*
 * Gets and sets one cached sampling rate value.
 */
namespace Model.SamplingRate;

public interface ISamplingRateStorageService
{
    public Freq SamplingRateCachedValue { get; set; }
}
