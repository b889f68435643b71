using TaldaLor.ControlMicroBoard.Models.I2C;

namespace TaldaLor.ControlMicroBoard.Connection
{
    /// <summary>
    /// I2C slaves of the control micro board whose replies BradeTraConnection maps into result
    /// bytes (see MapI2CResponseToResultData).
    /// </summary>
    internal static class CMicroI2CDevice
    {
        public const EI2CSlave AnalogInput = (EI2CSlave)0x9A;
        public const EI2CSlave MicroIO = (EI2CSlave)0x40;
        public const EI2CSlave I2CControl = (EI2CSlave)0x70;
        public const EI2CSlave TempSens = (EI2CSlave)0x90;
    }
}
