/*
 * Energy and power units, each with an explicit value from 0 to 5.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome;

public enum EEnergyUnit
{
    mA7x = 0,
    mA9x = 1,
    KW =2,
    W =3,
    KWh = 4,
    Wh = 5
}
