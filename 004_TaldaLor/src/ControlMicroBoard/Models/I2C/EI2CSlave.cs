/*
 * I2C slave identifiers, each member set to its own explicit number.
 */
namespace TaldaLor.ControlMicroBoard.Models.I2C
{
    public enum EI2CSlave
    {
        AirSensor1st = 100,
        DistanceSensor1st = 82,
        BrightnessSensor1st = 138,
        BrightnessSensor2nd = 192
    }
}
