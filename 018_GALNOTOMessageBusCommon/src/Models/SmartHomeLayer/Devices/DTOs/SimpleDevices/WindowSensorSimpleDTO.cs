/*
 * Flattens a KNX window sensor into a transfer object: its current value, a label and color string
 * for each open, closed and tilted state, and the locking flag.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices;
public class WindowSensorSimpleDTO : SmartHomeDeviceDTO
{
    /// <summary>
    /// The base constructor fills the shared device fields first; this body adds the
    /// window-specific ones.
    /// </summary>
    public WindowSensorSimpleDTO(KnxWindowSensor windowSensor) : base(windowSensor)
    {
        OpenDescriptor = windowSensor.OpenDescriptor;
        TiltedColor = windowSensor.TiltedColor;
        ClosedColor = windowSensor.ClosedColor;
        OpenColor = windowSensor.OpenColor;
        ClosedDescriptor = windowSensor.ClosedDescriptor;
        Value = windowSensor.Value;
        TiltedDescriptor = windowSensor.TiltedDescriptor;
        IsWindowLockingEnabled = windowSensor.IsWindowLockingEnabled;
    }

    /// <summary>
    /// Without a sensor, Value starts as a new WindowSensorValue, not null.
    /// </summary>
    public WindowSensorSimpleDTO() => Value = new WindowSensorValue();

    #region Attributes
    /// <summary>
    /// These strings are stored as given, unchecked.
    /// </summary>
    public string OpenDescriptor { get; set; }
    public string ClosedDescriptor { get; set; }
    public string TiltedDescriptor { get; set; }
    public string OpenColor { get; set; }
    public string ClosedColor { get; set; }
    public string TiltedColor { get; set; }
    public bool IsWindowLockingEnabled { get; set; }
    #endregion
}
