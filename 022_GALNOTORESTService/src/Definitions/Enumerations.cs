namespace GALNOTO.REST.Service.Enumerations
{
    /// <summary>
    /// Function families of a device (the sub type a client sends with a device type), as the group address name lists
    /// of ProjectsService.HeatingAndVentilationAddressNames.cs tell them apart (declared nowhere in the first commit; numbered in the order given here).
    /// </summary>
    public enum EFamType
    {
        HeatingPump,
        HeatingAdditionalPump,
        HeatingController,
        AuxiliaryHeatingController,
        RollershutterHandling,
        Blind,
        Ventilation,
        VentilationLevel,
        EmergencyCall
    }
}
