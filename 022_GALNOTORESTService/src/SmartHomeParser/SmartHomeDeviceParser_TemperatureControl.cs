using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.REST.Service.SmartHomeParser;

public partial class SmartHomeDeviceParser
{
    private sealed partial class DatapointPredicates
    {
        internal bool IsHeatingIndication(EpdDatapoint datapoint)
        {
            // Matches when any identifier is a substring of the lower-cased ObjectFunction or
            // Name. Identifiers must therefore be lower case to ever match. A null ObjectFunction or
            // Name counts as no match.
            return (datapoint.ObjectFunction != null && KnxTemperatureControl.HeatingIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i)))
                || (datapoint.Name != null && KnxTemperatureControl.HeatingIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i)));
        }

        internal bool IsComfortIndication(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsComfortIndicationAlt(EpdDatapoint datapoint)
        {
            // The test is the same as IsComfortIndication, so both give the same result for any
            // datapoint.
            return KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsStandbyIndication(EpdDatapoint datapoint)
        {
            // Unlike the heating, comfort, night and cooling checks, standby looks at
            // ObjectFunction only, so a datapoint whose Name alone carries a standby keyword is
            // not matched here.
            return KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsStandbyIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsNightIndication(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsNightIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsFrostHeatProtectionIndication(EpdDatapoint datapoint)
        {
            // This checks ObjectFunction only, while IsFrostHeatProtectionModeIndication also
            // checks Name. The two can disagree for the same datapoint.
            return KnxTemperatureControl.FrostHeatProtectionIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsFrostHeatProtectionIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.FrostHeatProtectionIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsCoolingIndication(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.CoolingIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.CoolingIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsCoolingIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.CoolingIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.CoolingIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsComfortModeIndication(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsComfortModeIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.ComfortIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsStandbyModeIndication(EpdDatapoint datapoint)
        {
            // Like IsStandbyIndication, this checks ObjectFunction only.
            return KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsStandbyModeIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsNightModeIndication(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsNightModeIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.NightIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsFrostHeatProtectionModeIndication(EpdDatapoint datapoint)
        {
            // The mode-indication variant looks at both ObjectFunction and Name.
            return KnxTemperatureControl.FrostHeatProtectionIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.FrostHeatProtectionIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsFrostHeatProtectionModeIndicationAlt(EpdDatapoint datapoint)
        {
            return KnxTemperatureControl.FrostHeatProtectionIndicationNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i))
                || KnxTemperatureControl.FrostHeatProtectionIndicationNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsModeDatapointWithAddresses(EpdDatapoint datapoint)
        {
            // Requires the mode datapoint type and at least one group address. A datapoint with no
            // addresses is never treated as a mode datapoint, whatever its flags or name.
#if OBFUSCATED // hidden name, left undecoded
            return datapoint.DatapointType.ID == StringTable.Get(23685) && datapoint.GroupAddresses.Count > 0;
#else
            return false; // the type id is a hidden string: no datapoint type is known to match
#endif
        }

        internal bool IsWritableModeDatapoint(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag;
        }

        internal bool IsWritableOrReadableModeDatapoint(EpdDatapoint datapoint)
        {
            // True for write-only, read-only or read-write datapoints. It is false only when both
            // flags are clear.
            return datapoint.WriteFlag || datapoint.ReadFlag;
        }

        internal bool IsSetpointType1WithAddresses(EpdDatapoint datapoint)
        {
            // Group addresses are required here as in the mode check. The setpoint-by-name and
            // setpoint-by-object-function checks further down test only flags and text, not the
            // type.
#if OBFUSCATED // hidden name, left undecoded
            return datapoint.DatapointType.ID == StringTable.Get(24416) && datapoint.GroupAddresses.Count > 0;
#else
            return false; // the type id is a hidden string: no datapoint type is known to match
#endif
        }

        internal bool IsWritableSetpoint1ByName(EpdDatapoint datapoint)
        {
            // The null check on Name comes before ToLower, so a missing Name gives false instead
            // of throwing. The same holds for ObjectFunction in the by-object-function variants.
            return datapoint.WriteFlag && datapoint.Name != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint1ByObjectFunction(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.ObjectFunction != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint1(EpdDatapoint datapoint)
        {
            // Flag-only fallback with no name test. Any writable datapoint passes, so callers
            // should try the by-name and by-object-function checks first or this will take every
            // candidate.
            return datapoint.WriteFlag;
        }

        internal bool IsSetpointType2WithAddresses(EpdDatapoint datapoint)
        {
            // Either of two datapoint type IDs is accepted, and at least one group address is
            // still required.
#if OBFUSCATED // hidden name, left undecoded
            return (datapoint.DatapointType.ID == StringTable.Get(24410) || datapoint.DatapointType.ID == StringTable.Get(24404))
                && datapoint.GroupAddresses.Count > 0;
#else
            return false; // the type id is a hidden string: no datapoint type is known to match
#endif
        }

        internal bool IsWritableSetpoint2ByName(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.Name != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint2ByObjectFunction(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.ObjectFunction != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint2(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag;
        }

        internal bool IsTransmittedSetpointByName(EpdDatapoint datapoint)
        {
            // Requires transmit and no write, so a datapoint that is both writable and
            // transmitting is excluded here. Such a datapoint can still be matched by the writable
            // setpoint checks.
            return datapoint.TransmitFlag && !datapoint.WriteFlag && datapoint.Name != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsTransmittedSetpointByObjectFunction(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag && !datapoint.WriteFlag && datapoint.ObjectFunction != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsTransmittedNotWritable(EpdDatapoint datapoint)
        {
            // Flag-only fallback for read-back setpoints. It has no name test, so it matches any
            // transmit-only datapoint.
            return datapoint.TransmitFlag && !datapoint.WriteFlag;
        }

        internal bool IsSetpointType3WithAddresses(EpdDatapoint datapoint)
        {
            // Each setpoint type check takes one fixed type ID, so one datapoint passes only the
            // type checks whose ID equals its own.
#if OBFUSCATED // hidden name, left undecoded
            return datapoint.DatapointType.ID == StringTable.Get(24398) && datapoint.GroupAddresses.Count > 0;
#else
            return false; // the type id is a hidden string: no datapoint type is known to match
#endif
        }

        internal bool IsWritableSetpoint3ByName(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.Name != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint3ByObjectFunction(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.ObjectFunction != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint3(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag;
        }

        internal bool IsSetpointType4WithAddresses(EpdDatapoint datapoint)
        {
            // Same address rule as the other setpoint types. Only the type ID differs.
#if OBFUSCATED // hidden name, left undecoded
            return datapoint.DatapointType.ID == StringTable.Get(24392) && datapoint.GroupAddresses.Count > 0;
#else
            return false; // the type id is a hidden string: no datapoint type is known to match
#endif
        }

        internal bool IsWritableSetpoint4ByName(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.Name != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.Name.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint4ByObjectFunction(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && datapoint.ObjectFunction != null
                && KnxTemperatureControl.SetpointNameIdentifiers.Any(i => datapoint.ObjectFunction.ToLower().Contains(i));
        }

        internal bool IsWritableSetpoint4(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag;
        }
    }
}
