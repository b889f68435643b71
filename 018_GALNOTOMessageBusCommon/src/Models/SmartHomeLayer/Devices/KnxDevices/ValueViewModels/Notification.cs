/*
 * Describes one notification by Guid identifier, title, content and importance flag;
 * VisuDeviceValue carries one.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class Notification
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public bool IsImportant { get; set; }
    }
}
