/*
 * Builds a KnxCommandModel from the activity's destination address, value and datapoint type
 * number and passes it to the REST service client. It returns that call's task as is, so its
 * failures reach whoever awaits Execute.
 */
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.Activities.KNXTelegram;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Activities;

namespace GALNOTO.Logic.Service.Services;

/// <summary>
/// Runs a KNX telegram activity through the REST service's api/v4/command.
/// </summary>
public class KNXTelegramCommandService : IActivityExecutor<KNXTelegramCommandActivity>
{
    private readonly IYouviRestService _restService;

    public KNXTelegramCommandService(IYouviRestService restService)
    {
        _restService = restService;
    }

    public Task Execute(KNXTelegramCommandActivity activity) =>
        _restService.ExecuteKNXTelegramCommand(new KnxCommandModel(activity.DestinationAddress, activity.Value, activity.DatapointTypeNumber));
}
