/*
 * Runs the crypto client against the crypto middleware inside a throwaway ASP.NET app on a
 * loopback port that the OS picks. InitializeAsync builds and starts the app, with a login route
 * and GET and POST values routes behind the middleware. DisposeAsync stops the app and deletes
 * certDir. Each test builds a client through CreateClient and logs in before calling the values
 * routes. Two tests empty the shared session cache in between, so the middleware no longer knows
 * the client's session.
 */
using System.Net;
using GALNOTO.Crypto.Middleware.Middleware;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P009;

/// <summary>
/// 003's RestClientCrypto against 009's CryptoMiddleware in a small ASP.NET app on 127.0.0.1 that has the REST
/// service's login route and one protected GET/POST route.
/// </summary>
public sealed class CryptoHandshakeTests : IAsyncLifetime
{
    /// <summary>
    /// A fresh folder per test-class instance, so tests never share a certificate file;
    /// DisposeAsync deletes it recursively.
    /// </summary>
    private readonly string certDir = Path.Combine(Path.GetTempPath(), "p009-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Given to the middleware as its session store, so a test can call Compact(1.0) to drop every
    /// session and make the client's session id unknown.
    /// </summary>
    private readonly MemoryCache sessions = new MemoryCache(new MemoryCacheOptions());
    private WebApplication app;
    private string baseAddress;
    /// <summary>
    /// Counts only requests that got past the middleware into a values handler; the refused-session
    /// test expects it to stay 0.
    /// </summary>
    private int protectedCalls;

    public async Task InitializeAsync()
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder();
        // Port 0 lets the OS choose a free port; the real address is read back after StartAsync.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        app = builder.Build();
        // Added ahead of the endpoints, so each request passes through it before a route handler
        // runs, except the paths listed as unprotected.
        app.UseMiddleware<CryptoMiddleware>(new CryptoMiddlewareOptions
        {
            PublicKeyPath = "public_key",
            HandshakePath = "handshake",
            ServiceShortName = "test",
            UnprotectedPaths = new List<string> { "health" },
            Cache = sessions,
            CertificatePath = Path.Combine(certDir, "taldalor.pfx"),
            CertificatePassword = "test-only",
        });
        app.MapPost("/api/v4/users/login", async (HttpContext context) =>
        {
            // Reads the body as the middleware hands it on; only Username admin with Password
            // secret gets the token pair, anything else gets 401, which the wrong-password test
            // expects.
            JObject login = JObject.Parse(await new StreamReader(context.Request.Body).ReadToEndAsync());
            return (string)login["Username"] == "admin" && (string)login["Password"] == "secret"
                ? Results.Text(JsonConvert.SerializeObject(new { Token = "access-1", RefreshToken = "refresh-1" }), "application/json")
                : Results.Unauthorized();
        });
        app.MapGet("/api/v4/values", (HttpContext context) =>
        {
            protectedCalls++;
            // Accepts only the bearer token that login issues, so a success shows the client
            // attached the token after logging in.
            return context.Request.Headers.Authorization == "Bearer access-1"
                ? Results.Text("{\"Name\":\"lamp\",\"Value\":42}", "application/json")
                : Results.Unauthorized();
        });
        app.MapPost("/api/v4/values", async (HttpContext context) =>
        {
            protectedCalls++;
            JObject value = JObject.Parse(await new StreamReader(context.Request.Body).ReadToEndAsync());
            // Adds one to Value, so posting 7 comes back as 8; this shows the posted body arrived
            // readable and the reply was read back.
            value["Value"] = (int)value["Value"] + 1;
            return Results.Text(value.ToString(), "application/json");
        });
        await app.StartAsync();
        // The bound address carries the real port that replaced 0, and CreateClient uses it as the
        // base address.
        baseAddress = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
    }

    public async Task DisposeAsync()
    {
        await app.StopAsync();
        await app.DisposeAsync();
        // Recursive, so it also removes whatever the middleware wrote into the folder.
        Directory.Delete(certDir, true);
    }

    /// <summary>
    /// The route names match the middleware options and the mapped routes; only the password
    /// differs between tests.
    /// </summary>
    private RestClientCrypto CreateClient(string password) =>
        new RestClientCrypto(baseAddress).InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", "admin", password, "api/v4/users/refresh-token");

    private sealed class Item
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    [Fact]
    public async Task HandshakeLoginAndEncryptedGetAndPost()
    {
        using RestClientCrypto client = CreateClient("secret");

        // The handshake and login run here; the GET and POST below reuse the session and token
        // that result.
        var login = await client.InitializeLogin(true);
        Assert.True(login.IsSuccess);

        var get = await client.Get<Item>("api/v4/values");
        Assert.True(get.IsSuccess, get.ErrorMessage);
        Assert.Equal("lamp", get.Body.Name);
        Assert.Equal(42, get.Body.Value);

        var post = await client.Post<Item>("api/v4/values", new Item { Name = "dimmer", Value = 7 });
        Assert.True(post.IsSuccess, post.ErrorMessage);
        Assert.Equal("dimmer", post.Body.Name);
        Assert.Equal(8, post.Body.Value);
    }

    [Fact]
    public async Task UnknownSessionIsRefusedAndClientHandsShakeAgain()
    {
        using (var raw = new HttpClient { BaseAddress = new Uri(baseAddress) })
        {
            // A session id the cache never held, so the middleware answers 403 before any handler
            // runs.
            raw.DefaultRequestHeaders.Add("ns_server_whisper_id", "not-a-session");
            HttpResponseMessage refused = await raw.GetAsync("api/v4/values");
            Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
            // An unprotected path needs no session: it reaches routing (no such route here).
            Assert.Equal(HttpStatusCode.NotFound, (await raw.GetAsync("health")).StatusCode);
        }
        // Neither raw request reached a values handler.
        Assert.Equal(0, protectedCalls);

        using RestClientCrypto client = CreateClient("secret");
        Assert.True((await client.InitializeLogin(true)).IsSuccess);

        // The service forgets every session (restart/expiry): the client's session id is now unknown.
        sessions.Compact(1.0);
        // The first attempt meets an unknown session; the call succeeds only if the client
        // handshakes again and repeats the request.
        var get = await client.Get<Item>("api/v4/values");
        Assert.True(get.IsSuccess, get.ErrorMessage);
        Assert.Equal(42, get.Body.Value);
    }

    [Fact]
    public async Task StreamGetAfterTheServiceForgotTheSessionHandsShakeAgain()
    {
        using RestClientCrypto client = CreateClient("secret");
        Assert.True((await client.InitializeLogin(true)).IsSuccess);

        // The service forgets every session (restart/expiry); the stream GET is refused with 403 and retried.
        sessions.Compact(1.0);
        // Same refusal and retry, but through the stream path, which has to return a non-null body
        // that the caller then disposes.
        var get = await client.Get<Stream>("api/v4/values");
        Assert.Equal(HttpStatusCode.OK, get.StatusCode);
        Assert.NotNull(get.Body);
        get.Body.Dispose();
    }

    [Fact]
    public async Task WrongPasswordFailsLoginAsUnauthorized()
    {
        using RestClientCrypto client = CreateClient("wrong");

        var login = await client.InitializeLogin(true);

        Assert.False(login.IsSuccess);
        // The 401 from the login route has to reach the result as Unauthorized, not as a handshake
        // failure.
        Assert.Equal(HttpStatusCode.Unauthorized, login.StatusCode);
    }
}
