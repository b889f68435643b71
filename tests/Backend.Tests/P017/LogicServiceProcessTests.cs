/*
 * Starts the built logic service as a separate dotnet process on a free loopback port with its own
 * database, then checks its login over HTTP. The service DLL is looked up in the service's build
 * output, found by walking up from the test's bin folder, with the test's own output folder as a
 * fallback. PostUntilAnswered repeats the login until it gets OK or sixty seconds pass, and it
 * fails early if the process exits. The finally block kills the process tree and drops the
 * database whether or not the asserts pass.
 */
using Xunit;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Backend.Tests.P017;

/// <summary>
/// The built logic service as a process: it creates its database on the local MariaDB, seeds its user and answers
/// the login while it waits for the REST service.
/// </summary>
public class LogicServiceProcessTests
{
    [Fact]
    public async Task ServiceStartsCreatesItsDatabaseAndLogsIn()
    {
        string database = "youvilogic_p017_process_" + P010.YouviTestDatabase.CheckoutName;
        ServicesConfigurationFile.Ensure();
        LogicFixture.Drop(database);
        // Port 0 makes the operating system choose a free port. The listener is stopped at once so
        // the service can bind that port through --urls.
        int port = FreePort();
        // tests/Backend.Tests/bin/<Configuration>/net10.0 -> 017_GALNOTOLogicService/bin/<Configuration>/net10.0
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string root = testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        // The configuration folder name comes from the test's own bin path, so a Debug test run
        // starts a Debug service.
        string dll = Path.Combine(root, "017_GALNOTOLogicService", "bin", testBin.Parent!.Name, "net10.0", "GALNOTO.Logic.Service.dll");
        // When the service's build output is absent, the copy of the DLL in the test output folder
        // is used.
        if (!File.Exists(dll))
            dll = Path.Combine(AppContext.BaseDirectory, "GALNOTO.Logic.Service.dll");
        var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add(dll);
        start.ArgumentList.Add($"--urls=http://127.0.0.1:{port}");
        start.Environment["YOUVI_LOGIC_DB_NAME"] = database;
        using var process = Process.Start(start)!;
        // Output and error are redirected, so both are read asynchronously and thrown away. A
        // redirected pipe that nobody reads can fill up and block the child.
        process.OutputDataReceived += (_, _) => { };
        process.ErrorDataReceived += (_, _) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        try
        {
            using var http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/") };
            HttpResponseMessage login = await PostUntilAnswered(http, process, "<DEFAULT_USER_PASSWORD>");
            Assert.Equal(HttpStatusCode.OK, login.StatusCode);
            string token = JObject.Parse(await login.Content.ReadAsStringAsync())["Token"]!.ToString();
            // A JSON Web Token has three dot-separated parts: header, payload and signature.
            Assert.Equal(3, token.Split('.').Length);

            HttpResponseMessage refused = await Login(http, "wrong password");
            // The service answers a wrong password with 404 Not Found, not 401, and the test pins
            // that status.
            Assert.Equal(HttpStatusCode.NotFound, refused.StatusCode);

            // Without a token the routes are closed.
            Assert.Equal(HttpStatusCode.Unauthorized, (await http.GetAsync("api/labels")).StatusCode);
        }
        finally
        {
            if (!process.HasExited)
                process.Kill(true);
            // Kill(true) ends the whole process tree. The bounded wait keeps an exit that hangs
            // from holding up the database drop.
            process.WaitForExit(10000);
            LogicFixture.Drop(database);
        }
    }

    private static async Task<HttpResponseMessage> PostUntilAnswered(HttpClient http, Process process, string password)
    {
        DateTime until = DateTime.UtcNow.AddSeconds(60);
        while (true)
        {
            // Connection errors while the service starts are swallowed only before the deadline
            // and only while the process runs. After that they propagate and fail the test.
            try
            {
                HttpResponseMessage response = await Login(http, password);
                // The user is seeded right after the database is created.
                if (response.StatusCode == HttpStatusCode.OK || DateTime.UtcNow > until)
                    return response;
            }
            catch (HttpRequestException) when (DateTime.UtcNow < until && !process.HasExited)
            {
            }
            // This check runs after every attempt, so a service that dies at start fails at once
            // instead of after the full minute.
            Assert.False(process.HasExited, "logic service stopped at start");
            await Task.Delay(300);
        }
    }

    /// <summary>
    /// The username is fixed. The caller passes the password, so the same helper serves both the
    /// right login and the refused one.
    /// </summary>
    private static Task<HttpResponseMessage> Login(HttpClient http, string password) =>
        http.PostAsync("api/v2/users/login", new StringContent(
            new JObject { ["Username"] = "galnoto_user", ["Password"] = password }.ToString(), Encoding.UTF8, "application/json"));

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
