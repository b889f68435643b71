namespace TaldaLor.ControlMicroBoard.I2C
{
    /// <summary>Registers of the port expander written by the fixed I2C sequences.</summary>
    internal static class Registers
    {
        public const byte IODirA = 0x00;
        public const byte IODirB = 0x01;
        public const byte ORLowPortB = 0x13;
        public const byte ORHighPortB = 0x15;

        /// <summary>Output levels written to port B.</summary>
        internal static class ORPort
        {
            public const byte High = 0xFF;
            public const byte Low = 0x00;
        }
    }
}
