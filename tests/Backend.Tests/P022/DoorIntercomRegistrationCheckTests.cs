extern alias rest;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using rest::GALNOTO.REST.Service.Helpers;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The door intercom registration check against a registrar on 127.0.0.1 (a UDP responder here) that asks for digest
/// credentials (RFC 2617, MD5) and accepts only the right answer.
/// </summary>
public sealed class DoorIntercomRegistrationCheckTests
{
    [Fact]
    public async Task RegistersWithDigestCredentialsAndRemovesTheRegistrationAgain()
    {
        using var registrar = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        using var stop = new CancellationTokenSource();
        var expires = new List<string>();
        _ = Task.Run(async () =>
        {
            while (!stop.IsCancellationRequested)
            {
                UdpReceiveResult received = await registrar.ReceiveAsync(stop.Token);
                string request = Encoding.UTF8.GetString(received.Buffer);
                string Header(string name) => Regex.Match(request, "^" + name + ": (.*?)\r$", RegexOptions.Multiline).Groups[1].Value;
                var answer = Regex.Matches(Header("Authorization"), "(\\w+)=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
                string status = "401 Unauthorized\r\nWWW-Authenticate: Digest realm=\"door\",nonce=\"n0nce\"";
                if (answer.Count > 0)
                {
                    string expected = Md5(Md5("intercom:door:secret") + ":n0nce:" + Md5("REGISTER:" + answer["uri"]));
                    status = answer["response"] == expected ? "200 OK" : "403 Forbidden";
                    lock (expires) expires.Add(Header("Expires"));
                }
                string response = $"SIP/2.0 {status}\r\nVia: {Header("Via")}\r\nCall-ID: {Header("Call-ID")}\r\nCSeq: {Header("CSeq")}\r\nContent-Length: 0\r\n\r\n";
                await registrar.SendAsync(Encoding.UTF8.GetBytes(response), received.RemoteEndPoint);
            }
        });

        var check = new DoorIntercomRegistrationCheck();
        ESIPRegistrationStatus result = await check.CheckRegisterStatus("intercom", "secret", "127.0.0.1:" + ((IPEndPoint)registrar.Client.LocalEndPoint!).Port);
        check.Dispose();
        stop.Cancel();

        Assert.Equal(ESIPRegistrationStatus.SUCCESSFUL, result);
        // Registered, then removed (Expires: 0), each with the right credentials.
        Assert.Equal(new[] { false, true }, expires.Select(e => e == "0"));
    }

    private static string Md5(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));
}
