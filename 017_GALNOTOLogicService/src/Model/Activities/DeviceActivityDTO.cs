/*
 * Activity that carries a smart home command aimed at one device.
 */
using GALNOTO.Logic.Domain.Model.SmartHome;

namespace GALNOTO.Logic.Service.Model.Activities;

public class DeviceActivityDTO : ActivityDTO
{
    public SmartHomeCommand Command { get; set; }
}
