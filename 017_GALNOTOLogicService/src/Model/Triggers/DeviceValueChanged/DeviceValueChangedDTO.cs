/*
 * Base of the trigger requests that watch one device, named by DeviceId.
 */
namespace GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged
{
    public abstract class DeviceValueChangedDTO : TriggerDTO
    {
        public Guid DeviceId { get; set; }
    }
}
