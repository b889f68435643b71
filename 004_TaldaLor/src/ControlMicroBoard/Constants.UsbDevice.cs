namespace TaldaLor.ControlMicroBoard
{
    internal static partial class Constants
    {
        /// <summary>USB ids of the panel's microcontroller board.</summary>
        public static int MicroBoardVendorId => (int)VENDOR_ID;
        public static int MicroBoardProductId => PRODUCT_ID;

        /// <summary>Every HID report to and from the board: 2 header bytes + PACKAGE_LENGTH data bytes.</summary>
        public const int MaxMessageSize = PACKAGE_LENGTH + 2;
        public const int RequiredReportLengthV1 = MaxMessageSize;
    }
}
