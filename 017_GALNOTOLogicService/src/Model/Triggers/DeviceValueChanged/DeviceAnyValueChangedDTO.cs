/*
 * Trigger DTO that adds no members to DeviceValueChangedDTO, so only its type sets it apart.
 */
namespace GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged
{
    public class DeviceAnyValueChangedDTO : DeviceValueChangedDTO
    {
    }
}
