/*
 * Panel model; Other is explicitly 0, and the rest follow as 1 to 3.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EPanelType
    {
        Other = 0,
        Pro,
        Micro,
        Mini
    }
}
