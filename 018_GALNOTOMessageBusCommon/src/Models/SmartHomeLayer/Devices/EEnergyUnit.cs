/*
 * Energy sensor units and quantities, all with distinct values, covering current, power, energy
 * and power factor.
 */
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
        ReactiveEnergyVarh
    }
}
