/*
 * I2C sequence steps: Invalid is 0, START through STOP are 1 to 4, and END is 255.
 */
namespace TaldaLor.ControlMicroBoard.Models.I2C
{
    internal enum EI2CSequenceCommand
    {
        Invalid,
        START,
        WRITE,
        READ,
        STOP,
        END = 255
    }
}
