namespace GALNOTO.SDK.DevicePlugins.Devices
{
    /// <summary>
    /// Describes window sensor status.
    /// </summary>
    public enum EWindowSensorStatus
    {
        /// <summary>is closed.</summary>
        Closed = 0,
        /// <summary>is tilted.</summary>
        Tilted,
        /// <summary>is open.</summary>
        Open
    }
}
