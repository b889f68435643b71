/*
 * Runs the panel service as a separate dotnet process so tests reach it over real HTTP. The
 * constructor fills a throwaway home folder with the service's settings file and finds the build
 * output by walking up from the test binaries. It starts the process with HOME and XDG_DATA_HOME
 * inside that folder, then blocks until the root URL answers 200. Dispose releases the client, the
 * process tree and the folder.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Backend.Tests.P020;

/// <summary>
/// Starts the built panel service (020) as its own process on a free loopback port, with HOME
/// pointing at a temporary folder that holds GALNOTOPanel/youvipanel.txt; stops it on Dispose.
/// </summary>
public class PanelServiceHost : IDisposable
{
    private readonly Process _process;
    public string Home { get; }
    public int Port { get; }
    public HttpClient Http { get; }

    public PanelServiceHost()
    {
        Port = FreePort();
        Home = Path.Combine(Path.GetTempPath(), "p020-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(Home, "GALNOTOPanel"));
        Directory.CreateDirectory(Path.Combine(Home, ".local", "share", "GALNOTO"));
        Directory.CreateDirectory("/usr/share/YouviAppPanelService");
        File.WriteAllLines(Path.Combine(Home, "GALNOTOPanel", "youvipanel.txt"),
            new[] { $"HttpServicePort={Port}", "ApikeyPanel=test-panel", "DeviceName=TestPanel" });

        // The service's own build output (same configuration as this test build), found above the test's folder.
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        // AppContext.BaseDirectory ends in bin/<configuration>/net10.0/, so once the slash is
        // trimmed, the parent's name is the configuration (for example Debug), which picks the
        // service's matching output folder.
        string configuration = testBin.Parent!.Name;
        var root = testBin;
        while (!Directory.Exists(Path.Combine(root.FullName, "020_GALNOTOPanelService")))
            root = root.Parent!;
        string dll = Path.Combine(root.FullName, "020_GALNOTOPanelService", "bin", configuration, "net10.0", "GALNOTO.PanelService.dll");

        var start = new ProcessStartInfo("dotnet", $"\"{dll}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        start.Environment["HOME"] = Home;
        start.Environment["XDG_DATA_HOME"] = Path.Combine(Home, ".local", "share");
        _process = Process.Start(start)!;
        // The redirected streams are read and discarded so the child cannot block on a full output
        // pipe.
        _process.OutputDataReceived += (_, _) => { };
        _process.ErrorDataReceived += (_, _) => { };
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        Http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{Port}/"), Timeout = TimeSpan.FromSeconds(30) };
        var until = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                // Request exceptions are swallowed only while the 30 s deadline has not passed and
                // the process is still running; after that they leave the constructor and fail the
                // fixture.
                if (Http.GetAsync("").Result.StatusCode == HttpStatusCode.OK) break;
            }
            catch (AggregateException) when (DateTime.UtcNow < until && !_process.HasExited)
            {
            }
            Thread.Sleep(200);
        }
    }

    public string ButtonConfigFile => Path.Combine(Home, ".local", "share", "GALNOTO", "panel_buttons-null.json");

    /// <summary>
    /// Port 0 lets the OS choose a free port, and the listener is stopped at once so the caller can
    /// bind it.
    /// </summary>
    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        Http.Dispose();
        if (!_process.HasExited)
        {
            // Kill(true) ends the whole process tree. An IOException from deleting the folder is
            // ignored so that disposal still completes.
            _process.Kill(true);
            _process.WaitForExit(10000);
        }
        _process.Dispose();
        try { Directory.Delete(Home, true); } catch (IOException) { }
    }
}
