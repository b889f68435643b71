/*
 * Defines the string event names that WebSocket messages are tagged with; WidgetService sends Add
 * both as the event name and inside the module message.
 */
namespace GALNOTO.REST.Service.Services.WebSocket
{
    public static class WebSocketEvents
    {
        public static readonly string Add = "add";
        public static readonly string Update = "update";
        public static readonly string Remove = "remove";

        public static readonly string Refresh = "refresh";
        public static readonly string Current = "current";

        public static readonly string Settings = "settings";
        public static readonly string DoorintercomStatus = "doorintercom_status";
    }
}
