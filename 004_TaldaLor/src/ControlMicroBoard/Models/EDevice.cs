namespace TaldaLor.ControlMicroBoard.Models
{
    /// <summary>
    /// Order sets the numeric value of each member; inserting changes later ones.
    /// </summary>
    public enum EDevice
    {
        Led,
        BrightnessSensor,
        DistanceSensor,
        AirSensor,
        SideButtons,
        PatButton
    }
}
