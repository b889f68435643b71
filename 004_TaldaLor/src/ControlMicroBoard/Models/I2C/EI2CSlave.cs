namespace TaldaLor.ControlMicroBoard.Models.I2C
{
    /// <summary>
    /// Values are bus addresses, not ordinals.
    /// </summary>
    public enum EI2CSlave
    {
        AirQualitySensor1stAddress = 100,
        DistanceSensor1stAddress = 82,
        BrightnessSensor1stAddress = 138,
        BrightnessSensor2ndAddress = 192
    }
}
