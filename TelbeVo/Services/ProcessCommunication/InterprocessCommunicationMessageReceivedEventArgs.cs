/*
 * Event data that carries one text message received by the interprocess listener.
 */
using System;

namespace TelbeVo.Services.ProcessCommunication;

public class InterprocessCommunicationMessageReceivedEventArgs : EventArgs
{
    public InterprocessCommunicationMessageReceivedEventArgs(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
