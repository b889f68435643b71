/*
 * Runs each activity kind through the IActivityExecutor<T> the shared logic fixture registers for
 * it and checks what reaches the outside. That is either a real HTTP request to a local listener
 * or an item the fixture's REST fake records in its Sent list. Executor resolves the executors
 * from the fixture, and LastSent reads the newest recorded item of a type, because the list keeps
 * items from every test in the collection.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Activities.Http;
using GALNOTO.Logic.Domain.Model.Activities.KNXTelegram;
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Activities;

namespace Backend.Tests.P017;

/// <summary>
/// Each activity kind through the executor the service registers for it.
/// </summary>
[Collection(LogicCollection.Name)]
public class ActivityExecutorTests(LogicFixture logic)
{
    private IActivityExecutor<T> Executor<T>() where T : Activity => logic.Get<IActivityExecutor<T>>();

    /// <summary>
    /// Locks the same list the fake adds to under lock, and takes the last item of the type because
    /// earlier tests leave their items in the list.
    /// </summary>
    private T LastSent<T>() { lock (logic.Rest.Sent) return logic.Rest.Sent.OfType<T>().Last(); }

    [Fact]
    public async Task HttpCallActivitySendsItsRequest()
    {
        // Binding to port 0 lets the system choose a free port; the listener is stopped right away
        // so HttpListener can take that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        using var server = new HttpListener();
        server.Prefixes.Add($"http://127.0.0.1:{port}/");
        server.Start();
        // The wait for the request starts before the activity runs, so an early request is not
        // missed.
        Task<HttpListenerContext> request = server.GetContextAsync();

        var activity = new HttpCallActivity(new HttpCallCommand(EHttpMethod.POST, $"http://127.0.0.1:{port}/hook", "{\"on\":true}"), Executor<HttpCallActivity>());
        Task run = activity.Execute();
        // Waits at most ten seconds for the request. The activity's task is awaited only after the
        // response is closed, since the HTTP call it makes waits for that answer.
        HttpListenerContext context = await request.WaitAsync(TimeSpan.FromSeconds(10));
        string body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
        context.Response.StatusCode = 200;
        context.Response.Close();
        await run;

        Assert.Equal("POST", context.Request.HttpMethod);
        Assert.Equal("/hook", context.Request.Url!.AbsolutePath);
        Assert.Equal("{\"on\":true}", body);
    }

    [Fact]
    public async Task SmartHomePlaceholderIsEvaluated()
    {
        // The expression 20 + 22 is evaluated, and its value 42 replaces the whole double-brace
        // placeholder in the URL.
        string url = await logic.Get<IPlaceholderExpressionService>().ReplacePlaceholders("http://127.0.0.1/hook?level={{smartHome(20 + 22).value}}");
        Assert.Equal("http://127.0.0.1/hook?level=42", url);
    }

    [Fact]
    public async Task KnxTelegramActivityGoesToTheRestCommand()
    {
        // With a zero delay the command goes out at once, and the fake records it as a
        // KnxCommandModel.
        await new KNXTelegramCommandActivity("1/1/1", "1", "1.001", TimeSpan.Zero, Executor<KNXTelegramCommandActivity>()).Execute();
        var command = LastSent<KnxCommandModel>();
        Assert.Equal(("1/1/1", "1", "1.001"), (command.DestinationAddress, command.Value, command.DatapointTypeNumber));
    }

    [Fact]
    public async Task EmailActivityGoesToTheRestMail()
    {
        await new EmailNotificationActivity("Alarm", "Door open", "owner@example.org", TimeSpan.Zero, Executor<EmailNotificationActivity>()).Execute();
        var mail = LastSent<YouviEmailConfiguration>();
        Assert.Equal(("owner@example.org", "Alarm", "Door open"), (mail.EmailTo, mail.Subject, mail.TextBody));
    }

    [Fact]
    public async Task ToastAndVisuActivitiesAreSentToTheirClient()
    {
        await new ToastNotificationActivity("Hi", "Dinner", true, "panel-1", TimeSpan.Zero, Executor<ToastNotificationActivity>()).Execute();
        // Toast and visu messages both land in Sent as SendMessageModel, so each check reads the
        // newest one right after its own activity.
        var toast = LastSent<SendMessageModel>();
        Assert.Equal(("panel-1", EDeviceMessageType.Text), (toast.ClientId, toast.Type));
        Assert.Contains("Dinner", toast.Message);

        await new VisuActionActivity(new VisuChangeWidgetSizeCommand("w1", "large"), "panel-2", TimeSpan.Zero, Executor<VisuActionActivity>()).Execute();
        var visu = LastSent<SendMessageModel>();
        // The visu command goes to its client as a StatusResponse message, unlike the toast's Text
        // message, and the message text carries the widget id.
        Assert.Equal(("panel-2", EDeviceMessageType.StatusResponse), (visu.ClientId, visu.Type));
        Assert.Contains("w1", visu.Message);
    }

    [Fact]
    public async Task ActionReferenceRunsTheReferencedActivitiesAfterTheirDelay()
    {
        // The inner action holds a single KNX activity with a 200 ms delay, so running the
        // reference must take at least that long.
        var inner = new RoutineAction(1, "inner", new Activity[] { new KNXTelegramCommandActivity("2/2/2", "0", "1.001", TimeSpan.FromMilliseconds(200), Executor<KNXTelegramCommandActivity>()) });
        var started = DateTime.UtcNow;
        await new ActionReferenceActivity(inner).Execute();
        // The 190 ms threshold leaves 10 ms of slack for the resolution of DateTime.UtcNow when
        // measuring the 200 ms delay.
        Assert.True(DateTime.UtcNow - started >= TimeSpan.FromMilliseconds(190));
        Assert.Equal("2/2/2", LastSent<KnxCommandModel>().DestinationAddress);
    }
}
