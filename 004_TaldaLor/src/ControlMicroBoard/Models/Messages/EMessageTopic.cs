/*
 * Byte-backed message topics, numbered from Info (1) up to SetConfig (14).
 */
namespace TaldaLor.ControlMicroBoard.Models.Messages
{
    internal enum EMessageTopic : byte
    {
        Info = 1,
        Led,
        I2C,
        Buttons,
        Firmware,
        Configuration,
        HWInfo,
        DeviceReset,
        SetAmbientLED,
        SetGlobeLED,
        I2CScanBus,
        SetAddress,
        GetTemp,
        SetConfig,
        /// <summary>
        /// Alias of I2C, so both names share the value 3.
        /// </summary>
        I2CStart = I2C
    }
}
