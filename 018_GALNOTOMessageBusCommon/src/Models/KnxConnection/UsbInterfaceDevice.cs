/*
 * Captures the identity and descriptive strings of a KNX USB HID interface from a HidSharp device,
 * once, at construction. Equality rests on vendor, product, serial and device index rather than
 * the path, so a replugged interface is recognised again.
 */
using System;
using HidSharp;

namespace GALNOTO.MessageBus.Common.Models.KnxConnection
{
    /// <summary>
    /// A KNX USB interface (HID device) the KNX adapter can open.
    /// </summary>
    public class UsbInterfaceDevice : IKnxConnector
    {
        public UsbInterfaceDevice() { }

        public UsbInterfaceDevice(HidDevice device)
        {
            DevicePath = device.DevicePath;
            VendorId = device.VendorID;
            ProductId = device.ProductID;
            ProductVersion = device.ReleaseNumberBcd;
            // Reading a string from the device can throw; in that case the value becomes null
            // instead of failing construction.
            ProductName = Try(device.GetProductName);
            Manufacturer = Try(device.GetManufacturer);
            SerialNumber = Try(device.GetSerialNumber);
            // Identity uses this copy of the serial, and the device index stays 0 unless it is set
            // later.
            TaldaLorSerialNumber = SerialNumber;
        }

        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public int ProductVersion { get; set; }
        public string ProductName { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNumber { get; set; }
        public string DevicePath { get; set; }
        public string TaldaLorSerialNumber { get; set; }
        public int TaldaLorDeviceIndex { get; set; }

        public string DisplayName => ProductName;

        /// <summary>
        /// Without a serial number the path becomes the id, so the id then changes with the port.
        /// </summary>
        public string Id => TaldaLorSerialNumber ?? DevicePath;

        private static string Try(Func<string> read)
        {
            try { return read(); } catch (Exception) { return null; }
        }

        /// <summary>
        /// The same interface, even when plugged into another port: vendor, product and serial number match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is UsbInterfaceDevice other && VendorId == other.VendorId && ProductId == other.ProductId
                   && TaldaLorSerialNumber == other.TaldaLorSerialNumber && TaldaLorDeviceIndex == other.TaldaLorDeviceIndex;
        }

        /// <summary>
        /// Hashes the same four fields that Equals compares, which keeps the two consistent.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(VendorId, ProductId, TaldaLorSerialNumber, TaldaLorDeviceIndex);

        public override string ToString() => $"{ProductName} ({TaldaLorSerialNumber}) {DevicePath}";
    }
}
