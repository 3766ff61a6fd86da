/*
 * Tracks the general sampling rate with strong and weak change events and applies a new rate to
 * chosen devices. ResolveInterruptedDevices maps devices and a requested rate to a list of
 * devices.
 */
namespace Model.SamplingRate;

public interface ISamplingRateService
{
    Freq GeneralSamplingRate { get; }
    event EventHandler<GeneralSamplingRateChangedEventArgs> GeneralSamplingRateChanged;
    event EventHandler<GeneralSamplingRateChangedEventArgs> WeakGeneralSamplingRateChanged;
    List<IDevice> ResolveInterruptedDevices(IEnumerable<IDevice> devices, Freq requestedRate);
    Task SetGeneralSamplingRate(Freq rate, IEnumerable<IDevice> devicesToChange);
}
