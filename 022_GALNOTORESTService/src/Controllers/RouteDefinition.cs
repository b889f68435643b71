namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// Routes of the guid-based device create/update actions (SmartHomeController.CreateAndUpdate.cs). They sit beside the
    /// address-based ~/api/v4/smart-home/devices routes of SmartHomeControllerV4.cs, so they use the singular "device".
    /// </summary>
    public static class RouteDefinition
    {
        public const string SMART_CREATE_ROUTE = "~/api/v4/smart-home/device";
        public const string SMART_DEVICE_ROUTE = "~/api/v4/smart-home/device";
        public const string CUSTOM_BUTTON_DEVICE_ROUTE = "~/api/v4/smart-home/device/custom-button";
    }
}
