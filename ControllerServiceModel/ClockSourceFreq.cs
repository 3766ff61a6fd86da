namespace ControllerServiceModel
{
    /// <summary>
    /// Frequency of the CRF clock reference a clock domain follows.
    /// </summary>
    public enum ClockSourceFreq
    {
        F48_0KHZ,
        F44_1KHZ,
        Crf48KHz = F48_0KHZ,
        Crf441KHz = F44_1KHZ,
    }
}
