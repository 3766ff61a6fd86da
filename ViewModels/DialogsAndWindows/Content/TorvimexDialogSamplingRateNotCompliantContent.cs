/*
 * Dialog content listing the devices whose sampling rate differs from a required target rate.
 */
using System.Collections.Generic;
using Model.SamplingRate;
using ViewModels.Devices;

namespace ViewModels.DialogsAndWindows.Content;

public class TorvimexDialogSamplingRateNotCompliantContent
{
    /// <summary>
    /// The list is stored by reference, so any later change to it shows through Devices.
    /// </summary>
    public TorvimexDialogSamplingRateNotCompliantContent(IList<DevicesTabObservableDevice> notCompliantDevices, Freq targetRate)
    {
        Devices = notCompliantDevices;
        TargetRate = targetRate;
    }

    public IList<DevicesTabObservableDevice> Devices { get; }

    public Freq TargetRate { get; }
}
