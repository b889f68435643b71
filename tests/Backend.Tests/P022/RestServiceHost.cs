/*
 * Launches the built REST service with dotnet as a child process on a free loopback port, and the
 * constructor blocks until its public_key route answers 200. Before the launch it migrates the
 * test database, finds the service DLL from the test binaries' folder and makes sure the shared
 * services configuration file exists. Dispose kills the process tree and removes the temporary
 * certificate folder.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Backend.Tests.P022;

/// <summary>
/// Starts the built REST service (022) as its own process on a free loopback port, with the handshake certificate
/// in a temporary folder; stops it on Dispose.
/// </summary>
public sealed class RestServiceHost : IDisposable
{
    private readonly Process _process;
    /// <summary>
    /// Unique per instance, so two hosts never share the certificate path passed on the command
    /// line.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "p022-" + Guid.NewGuid().ToString("N"));

    public string BaseAddress { get; }

    public RestServiceHost(IDictionary<string, string> environment = null)
    {
        // The service expects the database its database service (011) migrates: the tests' migrated one by default.
        P010.YouviTestDatabase.EnsureMigrated();
        Directory.CreateDirectory(_folder);
        int port = FreePort();
        BaseAddress = $"http://127.0.0.1:{port}/";

        // tests/Backend.Tests/bin/<Configuration>/net10.0 -> 022_GALNOTORESTService/bin/<Configuration>/net10.0
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string configuration = testBin.Parent!.Name;
        // Five levels up from net10.0: net10.0 → <Configuration> → bin → Backend.Tests → tests →
        // repository root.
        string root = testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        string dll = Path.Combine(root, "022_GALNOTORESTService", "bin", configuration, "net10.0", "GALNOTO.REST.Service.dll");

        // The service reads its ports from this fixed file (YouviServicesConfigurationManager); the build ships one.
        string servicesConfiguration = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YOUVIÂ®", "ServicesConfiguration.dat");
        // Copied only when missing, so an existing file, with whatever ports it holds, is left as
        // it is.
        if (!File.Exists(servicesConfiguration))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(servicesConfiguration)!);
            File.Copy(Path.Combine(Path.GetDirectoryName(dll)!, "ServicesConfiguration.dat"), servicesConfiguration);
        }

        var start = new ProcessStartInfo("dotnet")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(dll);
        start.ArgumentList.Add("--urls=" + BaseAddress.TrimEnd('/'));
        start.ArgumentList.Add("--Crypto:CertificatePath=" + Path.Combine(_folder, "rest.pfx"));
        start.ArgumentList.Add("--Crypto:CertificatePassword=test-only");
        start.Environment["YOUVI_DB_HOST"] = "127.0.0.1";
        start.Environment["YOUVI_DB_NAME"] = P010.YouviTestDatabase.Name;
        // Applied after the defaults, so a caller's YOUVI_DB_NAME or YOUVI_DB_HOST replaces them.
        foreach (var variable in environment ?? new Dictionary<string, string>())
        {
            start.Environment[variable.Key] = variable.Value;
        }
        _process = Process.Start(start)!;
        // The redirected streams are read and discarded; without a reader, a service that writes a
        // lot of output could fill the pipe and block.
        _process.OutputDataReceived += (_, _) => { };
        _process.ErrorDataReceived += (_, _) => { };
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        using var http = new HttpClient { BaseAddress = new Uri(BaseAddress) };
        var until = DateTime.UtcNow.AddSeconds(60);
        while (true)
        {
            try
            {
                // While nothing listens on the port yet, .Result wraps the connection failure in
                // an AggregateException; the filter swallows it only before the 60-second deadline
                // and while the process runs, and otherwise lets it propagate.
                if (http.GetAsync("public_key").Result.StatusCode == HttpStatusCode.OK) break;
            }
            catch (AggregateException) when (DateTime.UtcNow < until && !_process.HasExited)
            {
            }
            if (_process.HasExited) throw new InvalidOperationException("REST service stopped at start");
            Thread.Sleep(200);
        }
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        if (!_process.HasExited)
        {
            _process.Kill(true);
            // Kill(true) ends the whole process tree; the wait is capped at ten seconds.
            _process.WaitForExit(10000);
        }
        _process.Dispose();
        // A folder that is still in use is left behind instead of making Dispose throw.
        try { Directory.Delete(_folder, true); } catch (IOException) { }
    }
}
