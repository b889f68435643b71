/*
 * Reads the KNX date-time settings DTO and applies an updated one, returning an
 * EUpdateKnxDateTimeResult.
 */
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.KnxDateTime
{
    public interface IKnxDateTimeService : IDisposable
    {
        KnxDateTimeSettingsDTO GetSettings();
        EUpdateKnxDateTimeResult UpdateSettings(KnxDateTimeSettingsDTO settings);
    }
}
