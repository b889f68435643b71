namespace TaldaLor.ControlMicroBoard
{
    /// <summary>
    /// Constants for communication with the usb interface card
    /// </summary>
    internal static partial class Constants
    {
        public const byte FLASH_BUTTON_ON = 1;
        public const byte FLASH_STATE_FALSE = 0;
        public const byte FLASH_STATE_TRUE = 1;
        /// <summary>
        /// Every data package exchanged with the board is this many bytes long.
        /// </summary>
        public const int PACKAGE_LENGTH = 62;
        public static long VENDOR_ID = 6906L;
        public static int PRODUCT_ID = 26699;
        public static int VERSION_CODE = 1313823410;
    }
}
