/*
 * Single-method contract that maps an EDeviceType to an int icon value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.IconHelper
{
    public interface IIconHelperService
    {
        public int SetIconByDeviceType(EDeviceType deviceType);
    }
}
