namespace TaldaLor.SystemConfiguration.App.Models
{
    /// <summary>
    /// Smart-home device types that are cameras.
    /// </summary>
    public enum ECameraDeviceType
    {
        CameraDevice
    }
}
