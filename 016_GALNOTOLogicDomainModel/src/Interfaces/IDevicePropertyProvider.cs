using System;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Interfaces
{
    /// <summary>
    /// Supplies the current value of a device, for the device value checks.
    /// </summary>
    public interface IDevicePropertyProvider
    {
        Task<IDeviceValue> GetDeviceValue(Guid deviceId);
    }
}
