/*
 * Abstract base for the custom button actions, with a type tag plus a descriptor and icon for each
 * of two states.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton
{
    public abstract class ActionButton
    {
        public EActionButtonType Type { get; set; }
        public string StateDescriptor { get; set; }
        public int StateIconId { get; set; }
        public string State2Descriptor { get; set; }
        /// <summary>
        /// Nullable, so a button may have no second-state icon.
        /// </summary>
        public int? State2IconId { get; set; }
    }
}
