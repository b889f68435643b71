/*
 * Starts the built database service as its own dotnet process, pointed at a freshly dropped
 * database and at the message bus that the collection shares, and then talks to it only over the
 * bus. The test first checks that start-up created the cleaning event. It then sends a telegram
 * and a telegram request in a loop until an answer containing a telegram comes back. Last, it
 * stores a project and asks for all projects. The finally block kills the whole process tree, so a
 * failed assert doesn't leave the service running.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Backend.Tests.P010;
using Backend.Tests.P018;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using Xunit;

namespace Backend.Tests.P011;

/// <summary>
/// 011 started as its README says (the built program, App.config IpAddress 127.0.0.1) against the bus of the
/// "MessageBus" collection and an empty MariaDB database.
/// </summary>
[Collection("MessageBus")]
public class DatabaseServiceTests
{
    /// <summary>
    /// A database name apart from the one the in-process tests use, so the two never touch each
    /// other's schema.
    /// </summary>
    private static readonly string Database = "youvi_p011_tests_" + P010.YouviTestDatabase.CheckoutName;
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);
    private readonly MessageBusTestHost _bus;

    public DatabaseServiceTests(MessageBusTestHost bus) => _bus = bus;

    [Fact]
    public void StartedServiceMigratesAnEmptyDatabaseInstallsTheCleaningEventAndAnswersTelegramRequestsOverTheBus()
    {
        // Dropped so the service has to migrate from empty.
        YouviTestDatabase.Execute($"DROP DATABASE IF EXISTS `{Database}`");
        using Process service = StartService();
        try
        {
            // StartService returns only after the worker has subscribed, and by then start-up is
            // expected to have installed the event.
            Assert.Equal(1L, Convert.ToInt64(YouviTestDatabase.Scalar(
                $"SELECT COUNT(*) FROM information_schema.EVENTS WHERE EVENT_SCHEMA = '{Database}' AND EVENT_NAME = 'cleaning_deviceValueChanges'")));

            using var client = new MessageBusAdapter(IPAddress.Loopback, _bus.Configuration.ZeroMQSubPort, _bus.Configuration.ZeroMQPubPort, false);
            // Answers arrive on the bus's receive thread; the blocking collection hands them to
            // the test thread.
            var answers = new BlockingCollection<GetTelegramsResponse>();
            client.MessageReceived += (_, message) => { if (message is GetTelegramsResponse response) answers.Add(response); };
            client.SubscribeToMessage(GetTelegramsResponse.MessageTopic);
            var timeStamp = new DateTime(2031, 2, 3, 4, 5, 6);
            var request = new GetTelegramsRequest { DateFrom = timeStamp, NumberOfMessages = 10 };

            var until = DateTime.UtcNow + Timeout;
            GetTelegramsResponse answer = null;
            // Telegram and request are sent again every 500 ms until an answer holds a telegram,
            // so a message lost before a subscription is live, or a request answered before the
            // telegram was stored, just leads to another round.
            while (answer == null || answer.TelegramReceivedMessages.Count == 0)
            {
                // Fails once the 60-second deadline has passed.
                Assert.True(DateTime.UtcNow < until, "no answer with the telegram came back");
                client.SendMessage(new BelriniaTelegramMessage(new BelriniaTelegram { TimeStamp = timeStamp, DestinationAddress = new byte[] { 1, 2 }, Payload = new byte[] { 1 } },
                    BelriniaTelegramSource.KnxAdapter));
                client.SendMessage(request);
                answers.TryTake(out answer, 500);
            }
            // The same request object is resent each round, so every answer carries its Id.
            Assert.Equal(request.Id, answer.Id);
            Assert.Equal(timeStamp, answer.TelegramReceivedMessages[0].BelriniaTelegram.TimeStamp);

            // Project requests: a project stored over the bus comes back, once, in the list of all projects.
            var replies = new BlockingCollection<BaseMessage>();
            // A second handler on the same client; the first one still collects only telegram
            // responses.
            client.MessageReceived += (_, message) => { if (message is StoreProjectDataResponse or GetAllProjectsFromDatabaseResponse) replies.Add(message); };
            client.SubscribeToMessage(StoreProjectDataResponse.MessageTopic);
            client.SubscribeToMessage(GetAllProjectsFromDatabaseResponse.MessageTopic);
            var store = new StoreProjectDataMessage { RequestId = Guid.NewGuid(), ProjectModel = new GALNOTO.MessageBus.Common.Models.Project.ProjectModel { Guid = Guid.NewGuid().ToString(), Name = "P011 project" } };
            client.SendMessage(store);
            Assert.True(replies.TryTake(out var stored, Timeout), "no answer to the stored project");
            var load = new GetAllProjectsFromDatabaseMessage { RequestId = Guid.NewGuid() };
            client.SendMessage(load);
            Assert.True(replies.TryTake(out var loaded, Timeout), "no answer with the projects");
            var projects = Assert.IsType<GetAllProjectsFromDatabaseResponse>(loaded);
            Assert.Equal(load.RequestId, projects.RequestId);
            // The Id from the store reply has to match the only project in the list named P011
            // project.
            Assert.Equal(((StoreProjectDataResponse)stored).ProjectModel.Id, Assert.Single(projects.Projects.Values, p => p.Name == "P011 project").Id);
        }
        finally
        {
            // Kills child processes too, and waits up to five seconds for the exit.
            service.Kill(entireProcessTree: true);
            service.WaitForExit(5000);
        }
    }

    /// <summary>
    /// Starts the built 011 with the bus ports in ServicesConfiguration.dat (put back once the worker has read them)
    /// and returns when its worker has subscribed.
    /// </summary>
    private Process StartService()
    {
        // tests/Backend.Tests/bin/<Configuration>/net10.0 -> 011_GALNOTODatabaseService/bin/<Configuration>/net10.0
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        // The folder above net10.0 is the build configuration, which the service's path reuses.
        string configuration = testBin.Parent!.Name;
        // Five levels above the test output folder is the checkout root that holds the service's
        // project folder.
        string root = testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        string dll = Path.Combine(root, "011_GALNOTODatabaseService", "bin", configuration, "net10.0", "GALNOTO.Database.Service.dll");

        return _bus.WithBusPorts(() =>
        {
            var subscribed = new ManualResetEventSlim();
            var start = new ProcessStartInfo("dotnet", $"\"{dll}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // The service reads these variable names for its database connection, the same names
            // the test database helper sets in-process.
            start.Environment["YOUVI_DB_HOST"] = "127.0.0.1";
            start.Environment["YOUVI_DB_PORT"] = "3306";
            start.Environment["YOUVI_DB_NAME"] = Database;
            var process = Process.Start(start)!;
            // Readiness is this output line; reading starts only with BeginOutputReadLine below,
            // so the handler is attached before any line can arrive.
            process.OutputDataReceived += (_, e) => { if (e.Data?.Contains("DatabaseServiceWorker subscribed") == true) subscribed.Set(); };
            // Error output is read and thrown away so a full pipe can't stall the service.
            process.ErrorDataReceived += (_, _) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Fails the test if the worker doesn't report its subscription within 60 seconds.
            Assert.True(subscribed.Wait(Timeout), "the database service did not start its worker");
            return process;
        });
    }
}
