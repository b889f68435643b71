/*
 * Stateless predicates that sort KNX datapoints by their read, write and transmit flags, whether
 * they have any group addresses, a datapoint-type ID test, and keyword matches in the name or
 * object function against identifier lists from KnxTemperatureControl. Many EpdDatapoint checks
 * reuse IsTransmitOnlyWithAddresses or IsNamedSetpoint, and every keyword match goes through
 * ContainsAny. Three helpers work on project DeviceDTO and DatapointDTO values instead. No state
 * is shared, so the checks can run in any order.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Takes a device/datapoint tuple, the shape PairDeviceWithDatapoint builds. It is true
        /// only when the write flag is set and the transmit flag is clear.
        /// </summary>
        private static bool IsWrittenNotTransmitted((DeviceDTO Device, DatapointDTO Datapoint) entry)
        {
            return entry.Datapoint.WriteFlag && !entry.Datapoint.TransmitFlag;
        }

        /// <summary>
        /// Keeps the device next to its datapoint, so a later filter such as
        /// IsWrittenNotTransmitted can still reach the owning device.
        /// </summary>
        private static (DeviceDTO Device, DatapointDTO Datapoint) PairDeviceWithDatapoint(DeviceDTO device, DatapointDTO datapoint)
        {
            return (device, datapoint);
        }

        /// <summary>
        /// Works on the project-layer DatapointDTO, which uses Id rather than ID. It needs the type
        /// test, a set write flag and a clear read flag.
        /// </summary>
        private static bool IsWriteOnlyProjectDatapoint(DatapointDTO datapoint)
        {
            return datapoint.DatapointType.Id == "" && datapoint.WriteFlag && !datapoint.ReadFlag;
        }

        /// <summary>
        /// Each numbered status check pairs one type-ID test with IsTransmitOnlyWithAddresses. The
        /// datapoint must transmit, must not be writable and must have at least one group address.
        /// </summary>
        private static bool IsTransmittingStatusOfFirstType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && IsTransmitOnlyWithAddresses(datapoint);
        }

        private static bool IsTransmittingStatusOfSecondType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && IsTransmitOnlyWithAddresses(datapoint);
        }

        private static bool IsTransmittingStatusOfThirdTypes(EpdDatapoint datapoint)
        {
            return (datapoint.DatapointType.ID == "" || datapoint.DatapointType.ID == "") && IsTransmitOnlyWithAddresses(datapoint);
        }

        private static bool IsTransmittingStatusOfFourthType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && IsTransmitOnlyWithAddresses(datapoint);
        }

        private static bool IsTransmittingStatusOfFifthTypes(EpdDatapoint datapoint)
        {
            return (datapoint.DatapointType.ID == "" || datapoint.DatapointType.ID == "") && IsTransmitOnlyWithAddresses(datapoint);
        }

        private static bool IsTransmittingStatusOfSixthType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && IsTransmitOnlyWithAddresses(datapoint);
        }

        /// <summary>
        /// Returns the datapoint's own collection rather than a copy.
        /// </summary>
        private static IEnumerable<EpdGroupAddress> GetGroupAddresses(EpdDatapoint datapoint)
        {
            return datapoint.GroupAddresses;
        }

        /// <summary>
        /// Does not look at any flag, only the type ID and a non-empty address collection.
        /// </summary>
        private static bool HasAddressesOfFirstType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && datapoint.GroupAddresses.Count > 0;
        }

        /// <summary>
        /// A status datapoint transmits but is not writable. The null check on Name comes before
        /// ContainsAny, which would otherwise call ToLower on null.
        /// </summary>
        private static bool IsSetpointStatusByName(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag && !datapoint.WriteFlag
                && datapoint.Name != null
                && ContainsAny(datapoint.Name, KnxTemperatureControl.SetpointNameIdentifiers);
        }

        private static bool IsSetpointStatusByObjectFunction(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag && !datapoint.WriteFlag
                && datapoint.ObjectFunction != null
                && ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.SetpointNameIdentifiers);
        }

        /// <summary>
        /// Unlike IsTransmitOnlyWithAddresses, this check ignores the group addresses.
        /// </summary>
        private static bool IsTransmitOnly(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag && !datapoint.WriteFlag;
        }

        private static bool IsTransmitting(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag;
        }

        /// <summary>
        /// Here the write flag must be set, which is the opposite of the transmit-only checks.
        /// </summary>
        private static bool IsWritableOfSecondType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && datapoint.WriteFlag && datapoint.GroupAddresses.Count > 0;
        }

        private static bool IsTransmittingStatusOfSeventhType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && IsTransmitOnlyWithAddresses(datapoint);
        }

        /// <summary>
        /// The type-ID guard runs first and returns false before any flag or name is read. The
        /// heating and cooling checks exclude each other, so a name that matches both identifier
        /// lists counts as neither heating nor cooling.
        /// </summary>
        private static bool IsHeatingIndicationByName(EpdDatapoint datapoint)
        {
            if (datapoint.DatapointType.ID != "" && datapoint.DatapointType.ID != "")
            {
                return false;
            }
            return datapoint.TransmitFlag && datapoint.GroupAddresses.Count > 0
                && ContainsAny(datapoint.Name, KnxTemperatureControl.HeatingIndicationNameIdentifiers)
                && !ContainsAny(datapoint.Name, KnxTemperatureControl.CoolingIndicationNameIdentifiers);
        }

        /// <summary>
        /// Same rule as IsHeatingIndicationByName, but it reads ObjectFunction and skips datapoints
        /// whose ObjectFunction is null.
        /// </summary>
        private static bool IsHeatingIndicationByObjectFunction(EpdDatapoint datapoint)
        {
            if (datapoint.DatapointType.ID != "" && datapoint.DatapointType.ID != "")
            {
                return false;
            }
            return datapoint.TransmitFlag && datapoint.GroupAddresses.Count > 0
                && datapoint.ObjectFunction != null
                && ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.HeatingIndicationNameIdentifiers)
                && !ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.CoolingIndicationNameIdentifiers);
        }

        /// <summary>
        /// This mirrors the heating check: the name must match a cooling identifier and must not
        /// match any heating identifier.
        /// </summary>
        private static bool IsCoolingIndicationByName(EpdDatapoint datapoint)
        {
            if (datapoint.DatapointType.ID != "" && datapoint.DatapointType.ID != "")
            {
                return false;
            }
            return datapoint.TransmitFlag && datapoint.GroupAddresses.Count > 0
                && !ContainsAny(datapoint.Name, KnxTemperatureControl.HeatingIndicationNameIdentifiers)
                && ContainsAny(datapoint.Name, KnxTemperatureControl.CoolingIndicationNameIdentifiers);
        }

        private static bool IsCoolingIndicationByObjectFunction(EpdDatapoint datapoint)
        {
            if (datapoint.DatapointType.ID != "" && datapoint.DatapointType.ID != "")
            {
                return false;
            }
            return datapoint.TransmitFlag && datapoint.GroupAddresses.Count > 0
                && datapoint.ObjectFunction != null
                && !ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.HeatingIndicationNameIdentifiers)
                && ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.CoolingIndicationNameIdentifiers);
        }

        private static bool HasAddressesOfSecondType(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "" && datapoint.GroupAddresses.Count > 0;
        }

        /// <summary>
        /// IsNamedSetpoint decides the setpoint match, and these three wrappers add only the flag
        /// conditions.
        /// </summary>
        private static bool IsWritableSetpoint(EpdDatapoint datapoint)
        {
            return datapoint.WriteFlag && IsNamedSetpoint(datapoint);
        }

        private static bool IsReadableTransmittingSetpoint(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag && datapoint.ReadFlag && IsNamedSetpoint(datapoint);
        }

        private static bool IsReadableSetpoint(EpdDatapoint datapoint)
        {
            return datapoint.ReadFlag && IsNamedSetpoint(datapoint);
        }

        /// <summary>
        /// Matches on either source and does not test any flags or the type ID. A datapoint that
        /// also matches cooling identifiers still returns true here.
        /// </summary>
        private static bool IsHeatingIndication(EpdDatapoint datapoint)
        {
            return (datapoint.ObjectFunction != null && ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.HeatingIndicationNameIdentifiers))
                || (datapoint.Name != null && ContainsAny(datapoint.Name, KnxTemperatureControl.HeatingIndicationNameIdentifiers));
        }

        /// <summary>
        /// The shared base of the numbered status checks. For example, transmit=true, write=false
        /// with two addresses gives true, and the same flags with zero addresses give false.
        /// </summary>
        private static bool IsTransmitOnlyWithAddresses(EpdDatapoint datapoint)
        {
            return datapoint.TransmitFlag && !datapoint.WriteFlag && datapoint.GroupAddresses.Count > 0;
        }

        /// <summary>
        /// Tries ObjectFunction first and falls back to Name. Either may be null, and a null field
        /// simply counts as no match.
        /// </summary>
        private static bool IsNamedSetpoint(EpdDatapoint datapoint)
        {
            if (datapoint.ObjectFunction != null && ContainsAny(datapoint.ObjectFunction, KnxTemperatureControl.SetpointNameIdentifiers))
            {
                return true;
            }
            return datapoint.Name != null && ContainsAny(datapoint.Name, KnxTemperatureControl.SetpointNameIdentifiers);
        }

        /// <summary>
        /// Lowercases the text before each comparison. string.Contains is ordinal and
        /// case-sensitive, so identifiers must be lowercase to match: "Setpoint Comfort" becomes
        /// "setpoint comfort", which contains "setpoint" but never "Setpoint". An empty identifier
        /// list gives false.
        /// </summary>
        private static bool ContainsAny(string text, IEnumerable<string> identifiers)
        {
            return identifiers.Any(identifier => text.ToLower().Contains(identifier));
        }
    }
}
