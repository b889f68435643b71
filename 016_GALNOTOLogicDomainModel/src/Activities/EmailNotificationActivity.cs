/*
 * Represents an email notification step that waits for its delay and then passes itself to an
 * injected executor, which does the sending. The constructor stores the subject, body, recipient
 * and activity type, and Execute logs, delays and then delegates.
 */
using GALNOTO.Logic.Domain.Interfaces;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.Logic.Domain.Model.Activities;

public class EmailNotificationActivity : Activity
{
    private readonly IActivityExecutor<EmailNotificationActivity> _executor;

    public EmailNotificationActivity(string subject, string textBody, string to, TimeSpan delay, IActivityExecutor<EmailNotificationActivity> executor) : base(delay)
    {
        _executor = executor;
        Subject = subject;
        TextBody = textBody;
        To = to;
        Type = EActivityType.EmailNotification;
    }

    private static readonly LogManagerFactory _Log = LogManager.GetLogger<DeviceActivity>();

    public string? Subject { get; set; }
    public string? TextBody { get; set; }
    public string? To { get; set; }

    public async override Task Execute()
    {
        
            _Log.Info($"Execute {this}");

            // TimeSpan.Zero completes at once; a negative delay other than minus one millisecond
            // makes Task.Delay throw before the executor runs.
            await Task.Delay(this.Delay);

            await _executor.Execute(this);
    
    }

    public override string ToString()
    {
        string s = base.ToString();
        s += 
            $" Subject: {Subject} TextBody: {TextBody}" +
            $" To: {To}";
        
        return s;
    }
}
