namespace GALNOTO.IconRepository.Interfaces
{
    /// <summary>
    /// Told when an icon is removed, so the devices and building parts that show it drop it
    /// (implemented by 022's SmartHomeDevicesService).
    /// </summary>
    public interface ISmartHomeIconHandler
    {
        void HandleIconRemoved(int iconId);
    }
}
