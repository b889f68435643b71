/*
 * Reads and updates one KnxDateTimeSettingsDTO, and the update returns a settings object.
 */
using GALNOTO.MessageBus.Common.Models;
namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IKnxDateTimeProvider
    {
        public KnxDateTimeSettingsDTO GetSettings();
        public KnxDateTimeSettingsDTO UpdateSettings(KnxDateTimeSettingsDTO settings);
    }
}
