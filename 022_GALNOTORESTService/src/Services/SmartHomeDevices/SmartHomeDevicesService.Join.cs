namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    /// <summary>
    /// State the pieces of SmartHomeDevicesService use but none declares (the other fields are in
    /// SmartHomeDevicesService.cs).
    /// </summary>
    public partial class SmartHomeDevicesService
    {
        private bool _disposed;
    }
}
