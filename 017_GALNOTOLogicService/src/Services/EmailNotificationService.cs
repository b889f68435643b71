/*
 * Carries out an email notification activity by copying its recipient, subject and text body into
 * an email configuration and sending it through the REST service.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;
using GALNOTO.Logic.Service.Interfaces;

namespace GALNOTO.Logic.Service.Services;

public class EmailNotificationService : IActivityExecutor<EmailNotificationActivity>
{
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<EmailNotificationService>();
    private readonly IYouviRestService _restService;

    public EmailNotificationService(IYouviRestService restService)
    {
        _restService = restService;
    }

    public async Task Execute(EmailNotificationActivity action)
    {
        _logger.Info("Email NotificationService Executed");
        YouviEmailConfiguration request = new YouviEmailConfiguration(action.To, action.Subject, action.TextBody);
        // Awaited with no catch here, so any failure in sending reaches the caller of Execute.
        await _restService.SendEmailToYouvi(request);
    }
}
