/*
 * Abstract base for window sensor devices whose state lives in a WindowSensorValue, created with
 * the instance and replaceable only within this assembly. That state pairs a window status with a
 * separate locked flag.
 */
using System;
using GALNOTO.SDK.DevicePlugins;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Window
{
    public abstract class WindowSensor : SmartHomeDevice
    {
        private WindowSensorValue _value = new WindowSensorValue();
        public WindowSensor(WindowDeviceConfiguration deviceConfiguartion) : base(deviceConfiguartion)
        {
        }
        public WindowSensorValue Value { get => _value; internal set { _value = value; } }
    }
    public class WindowSensorValue
    {
        private EWindowSensorStatus windowStatus;

        public EWindowSensorStatus WindowStatus
        {
            get { return windowStatus; }
            set { windowStatus = value; }
        }

        /// <summary>
        /// Locking is held apart from WindowStatus.
        /// </summary>
        private Boolean isLocked;
        public Boolean IsLocked {
            get { return isLocked; }
            set { isLocked = value; }
        }
    }
}
