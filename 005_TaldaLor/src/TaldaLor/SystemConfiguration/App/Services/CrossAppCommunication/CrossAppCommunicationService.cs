/*
 * Passes a command line from a second start of the app to the running one over a named pipe. The
 * running instance calls Init, which starts one background loop. The loop accepts one connection
 * at a time, reads a single line, splits it back into arguments and raises the static
 * ArgumentsReceived event. SendToRunningInstance connects as a client, writes the arguments joined
 * by a control character and reports whether a listener accepted them. Close cancels the loop, and
 * a later Init starts a new one.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.SystemConfiguration.App.Services.CrossAppCommunication;

/// <summary>
/// A second start of the app (e.g. by the installer) hands its command line to the running one through a named pipe;
/// the running app applies it (App.ApplyStartArguments).
/// </summary>
internal class CrossAppCommunicationService : ICrossAppCommunicationService
{
    public const string PipeName = "TaldaLor.SystemConfiguration.App";
    private static readonly LogManagerFactory log = LogManager.GetLogger<CrossAppCommunicationService>();
    private CancellationTokenSource cancellation;

    /// <summary>Called with each command line received.</summary>
    public static event EventHandler<string[]> ArgumentsReceived;

    public void Init()
    {
        // Repeated Init calls do nothing while a listener is active.
        if (cancellation != null)
        {
            return;
        }
        cancellation = new CancellationTokenSource();
        // Fire-and-forget: errors inside Listen are handled there, not by the caller.
        _ = Task.Run(() => Listen(cancellation.Token));
    }

    public void Close()
    {
        cancellation?.Cancel();
        // Resetting the field lets a later Init start a fresh listener.
        cancellation = null;
    }

    /// <summary>Sends the command line to the running app; false when none answers.</summary>
    public static bool SendToRunningInstance(string[] args)
    {
        try
        {
            using var pipe = new NamedPipeClientStream(".", PipeName, PipeDirection.Out);
            // If no server accepts within 2000 ms, Connect throws and the method returns false.
            pipe.Connect(2000);
            using var writer = new StreamWriter(pipe);
            // Arguments are joined with the U+001F character. The receiver drops empty pieces, so
            // {"a","","b"} arrives as {"a","b"}.
            writer.WriteLine(string.Join("\u001f", args));
            return true;
        }
        catch (Exception ex)
        {
            log.Warn("No running instance answered", ex);
            return false;
        }
    }

    private static async Task Listen(CancellationToken token)
    {
        while (!token.IsCancellationRequested)
        {
            try
            {
                // A new single-instance server is created for each client and disposed after that
                // client's one line.
                using var pipe = new NamedPipeServerStream(PipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                await pipe.WaitForConnectionAsync(token);
                using var reader = new StreamReader(pipe);
                string line = await reader.ReadLineAsync();
                if (line != null)
                {
                    // Raised on a thread-pool thread with a null sender, so handlers that touch
                    // the UI must move to the UI thread.
                    ArgumentsReceived?.Invoke(null, line.Split('\u001f', StringSplitOptions.RemoveEmptyEntries));
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation from Close ends the loop here while it waits for a client.
                return;
            }
            catch (Exception ex)
            {
                log.Warn("Cross-app pipe failed", ex);
                // Waits a second before recreating the pipe, so a repeating failure does not spin.
                // The delay ignores cancellation, and the loop condition checks it afterwards.
                await Task.Delay(1000, CancellationToken.None);
            }
        }
    }
}
