/*
 * One I2C sequence step: an EI2CSequenceCommand with an optional one-byte parameter.
 */
namespace TaldaLor.ControlMicroBoard.Models.I2C
{
    internal class I2CSequence
    {
        internal EI2CSequenceCommand Command { get; set; }

        internal byte Param { get; set; }

        internal I2CSequence(EI2CSequenceCommand command, byte param)
        {
            Command = command;
            Param = param;
        }

        internal I2CSequence(EI2CSequenceCommand command)
        {
            Command = command;
            // A zero parameter is treated as no parameter by ToString.
            Param = 0;
        }

        public override string ToString()
        {
            // Command value 1 with parameter 0x2A gives "01; 2A", while parameter 0 prints just
            // "01".
            return System.Convert.ToInt64(Command).ToString("X2") + (Param != 0 ? "; " + Param.ToString("X2") : "");
        }
    }
}
