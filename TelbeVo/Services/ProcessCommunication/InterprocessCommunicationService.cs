/*
 * Passes text between processes on this machine over one fixed named pipe. SendAsync connects as a
 * client, writes one message and closes the pipe. A background loop accepts one connection at a
 * time and raises Received with everything read until the sender closes.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;

namespace TelbeVo.Services.ProcessCommunication;

public class InterprocessCommunicationService : IInterprocessCommunicationService
{
    private static readonly string _pipeName = "CalvetroManagerPipe";
    private static readonly string _localMachinePipeServerSpecifier = ".";
    private CancellationTokenSource? _cts;

    public bool IsListening => _cts != null;

    public async Task SendAsync(string message)
    {
        using NamedPipeClientStream pipeClient = new(_localMachinePipeServerSpecifier, _pipeName, PipeDirection.Out);

        // Waits with no timeout until a listening server is available.
        await pipeClient.ConnectAsync();

        using StreamWriter writer = new(pipeClient) { AutoFlush = true };

        await writer.WriteAsync(message);
    }

    public event EventHandler<InterprocessCommunicationMessageReceivedEventArgs>? Received;

    public void StartListening()
    {
        _cts = new CancellationTokenSource();

        _ = Task.Run(async () =>
        {
            while (_cts?.IsCancellationRequested == false)
            {
                using NamedPipeServerStream pipeServer = new(_pipeName, PipeDirection.In);

                // Cancellation ends the loop by throwing here. Received is raised on this
                // background thread, not on the caller's thread.
                await pipeServer.WaitForConnectionAsync(_cts.Token);

                using StreamReader reader = new(pipeServer);

                var message = await reader.ReadToEndAsync();
                Received?.Invoke(this, new InterprocessCommunicationMessageReceivedEventArgs(message));
            }
        }, _cts.Token);
    }

    public void StopListening()
    {
        _cts?.Cancel();
        _cts?.Dispose();
        _cts = null;
    }
}
