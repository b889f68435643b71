/*
 * Holds the muted state of a door intercom call.
 */
namespace TaldaLor.SystemConfiguration.App.Models.Doorintercom
{
    public class DoorintercomCall
    {
        public bool Muted { get; set; }
    }
}
