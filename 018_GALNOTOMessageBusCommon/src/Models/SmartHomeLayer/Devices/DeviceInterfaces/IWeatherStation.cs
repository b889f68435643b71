using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces
{
    public interface IWeatherStation
    {
        WeatherStationValue Value { get; }

        /// <summary>Raises the device's ValueChanged for the named property.</summary>
        void OnValueChanged(string property);

        string GetCityName();
    }
}
