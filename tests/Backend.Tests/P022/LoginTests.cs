/*
 * Logs in through the encrypted REST client against a running service host, using one
 * administrator row that the class fixture writes into the shared test database and removes on
 * dispose. The fixture hashes the password, starts the host, then inserts the row through the
 * mysql command line. Each test builds a client with that user name and a password, then calls
 * InitializeLogin.
 */
using System.Diagnostics;
using System.Net;
using System.Security.Cryptography;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// Login through RestClientCrypto (handshake, then POST api/v4/users/login) against the running service, with one
/// administrator added to the tests' migrated database the service is pointed at.
/// </summary>
public sealed class LoginTests : IClassFixture<LoginTests.Database>
{
    public sealed class Database : IDisposable
    {
        public static readonly string Name = P010.YouviTestDatabase.Name;
        public const string User = "p022admin";
        public const string Password = "p022-secret";
        public RestServiceHost Host { get; }

        public Database()
        {
            // The hash and salt come from StoredPassword.Of, so the row matches what the service
            // checks at login; the salt goes in as a hex blob literal.
            var (hash, salt) = StoredPassword.Of(Password);
            Host = new RestServiceHost();
            // The DELETE before the INSERT clears a row left by an earlier run, so the insert
            // never meets a duplicate user name.
            Sql($"USE {Name}; DELETE FROM `youvi$user` WHERE Username = '{User}'; " +
                $"INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES ('{User}', '{hash}', X'{Convert.ToHexString(salt)}', 1);");
        }

        public void Dispose()
        {
            Host.Dispose();
            Sql($"USE {Name}; DELETE FROM `youvi$user` WHERE Username = '{User}';");
        }

        private static void Sql(string sql)
        {
            // The SQL is piped in on standard input, and standard error is kept for the assertion
            // message.
            var start = new ProcessStartInfo("mysql") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            start.ArgumentList.Add("-h127.0.0.1");
            start.ArgumentList.Add("-uroot");
            // When YOUVI_DB_PASSWORD is unset, root is tried with an empty password.
            start.Environment["MYSQL_PWD"] = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty;
            using Process mysql = Process.Start(start)!;
            mysql.StandardInput.Write(sql);
            // Closing input ends the script, so mysql can exit.
            mysql.StandardInput.Close();
            // Standard error is read to the end before waiting, so a full pipe cannot block the
            // exit.
            string error = mysql.StandardError.ReadToEnd();
            mysql.WaitForExit();
            Assert.True(mysql.ExitCode == 0, error);
        }
    }

    /// <summary>
    /// Only Username is read from each user the list returns.
    /// </summary>
    private sealed class User
    {
        public string Username { get; set; }
    }

    private readonly RestServiceHost _host;

    public LoginTests(Database database) => _host = database.Host;

    private RestClientCrypto Client(string password) =>
        new RestClientCrypto(_host.BaseAddress).InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", Database.User, password, "api/v4/users/refresh-token");

    [Fact]
    public async Task AdministratorLogsInAndReadsTheUsers()
    {
        using RestClientCrypto client = Client(Database.Password);
        Assert.True((await client.InitializeLogin(true)).IsSuccess);

        var users = await client.Get<List<User>>("api/v4/users/");
        Assert.True(users.IsSuccess, users.ErrorMessage);
        Assert.Contains(users.Body, u => u.Username == Database.User);
    }

    [Fact]
    public async Task WrongPasswordIsRefused()
    {
        using RestClientCrypto client = Client("not-the-password");
        // A wrong password gives an unsuccessful result rather than an exception.
        var login = await client.InitializeLogin(true);
        Assert.False(login.IsSuccess);
    }
}
