/*
 * Disposable optional-device contract: lists optional device types, handles creation of a device,
 * and enables an optional device by product key.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.OptionalDevices
{
    public interface IOptionalDevicesService : IDisposable
    {
        List<EDeviceType> OptionalDevices();
        void HandleOptionalDeviceCreation(SmartHomeDevice device);
        void EnableOptionalDevice(string productKey);
    }
}
