/*
 * Checks the REST service process over plain HTTP and through the crypto REST client, with one
 * host that the class fixture starts for both tests.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// xUnit builds one RestServiceHostFixture for the class, so the service process starts once and is
/// stopped after the last test.
/// </summary>
public sealed class RestServiceTests : IClassFixture<RestServiceHostFixture>
{
    private readonly RestServiceHost _host;

    public RestServiceTests(RestServiceHostFixture fixture) => _host = fixture.Host;

    // The program answers the first step of RestClientCrypto's handshake and refuses API calls without a session.
    [Fact]
    public async Task PublicKeyIsServedAndCallsWithoutSessionAreRefused()
    {
        using var http = new HttpClient { BaseAddress = new Uri(_host.BaseAddress) };

        JObject key = JObject.Parse(await http.GetStringAsync("public_key"));
        // Both key parts must be present as non-empty strings.
        Assert.False(string.IsNullOrEmpty((string)key["Modulus"]));
        Assert.False(string.IsNullOrEmpty((string)key["Exponent"]));

        HttpResponseMessage refused = await http.GetAsync("api/v4/knx-datetime");
        Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
    }

    // The public key is written without a Content-Length (chunked); RestClientCrypto.DownloadUnsecure still reports the saved file as a success.
    [Fact]
    public async Task DownloadUnsecureSavesABodyServedWithoutContentLength()
    {
        // A unique temp name keeps runs apart; the finally block deletes the file even when an
        // assertion fails.
        string file = Path.Combine(Path.GetTempPath(), "p022-public-key-" + Guid.NewGuid().ToString("N") + ".json");
        try
        {
            using var client = new TaldaLor.Crypto.RestClient.RestClientCrypto(_host.BaseAddress);

            var download = await client.DownloadUnsecure("public_key", file);

            Assert.True(download.IsSuccess, download.ErrorMessage);
            // On success the body holds the path the file was saved to, not its content.
            Assert.Equal(file, download.Body);
            Assert.False(string.IsNullOrEmpty((string)JObject.Parse(File.ReadAllText(file))["Modulus"]));
        }
        finally
        {
            File.Delete(file);
        }
    }
}

public sealed class RestServiceHostFixture : IDisposable
{
    public RestServiceHost Host { get; } = new RestServiceHost();

    public void Dispose() => Host.Dispose();
}
