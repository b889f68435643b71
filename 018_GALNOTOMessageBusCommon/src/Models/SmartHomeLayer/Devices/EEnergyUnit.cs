namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EEnergyUnit
    {
        mA7x,
        mA9x,
        KW,
        W,
        KWh,
        Wh,
        Ampere,
        ApparentEnergyVAh,
        Energy,
        EnergyJ,
        Power,
        PowerFactorPhi,
        ReactiveEnergyVarh,
        ActiveEnergy = KWh,
        ActiveEnergyWh = Wh,
        ActivePowerW = W,
        KWATT = KW,
        KWH = KWh,
        KiloWatt = KW,
        MilliAmpere = mA7x,
        WATT = W
    }
}
