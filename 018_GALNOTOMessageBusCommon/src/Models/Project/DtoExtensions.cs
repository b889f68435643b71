using TaldaLor.API;
using TaldaLor.API.Model;
using System.Collections.Generic;
using System.Linq;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    /// <summary>
    /// DTO extensions
    /// </summary>
    public static class DTOExtensions
    {
        #region Private Fields

        /// <summary>
        /// Defines the _SupportedDatapointTypes.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, SupportedDPT> _SupportedDatapointTypes = TaldaLorAPI.GetSupportedDatapointTypes().ToDictionary(s => s.ID);

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Gets SupportedDTP.
        /// </summary>
        /// <param name="dto">The dto <see cref="DatapointTypeDTO"/>.</param>
        /// <returns>The <see cref="SupportedDPT"/>.</returns>
        public static SupportedDPT GetSupportedDTP(this DatapointTypeDTO dto)
        {
            // Throws when dto is null, and for an id absent from the supported table.
            return GetSupportedDTP(dto.Id);
        }

        /// <summary>
        /// Gets SupportedDTP.
        /// </summary>
        /// <param name="datapointTypeNumber">The datapointTypeNumber<see cref="string"/>.</param>
        /// <returns>The <see cref="SupportedDPT"/>.</returns>
        public static SupportedDPT GetSupportedDTP(string datapointTypeNumber)
        {
            // The indexer throws KeyNotFoundException for an unsupported type number; use
            // IsSupported first where the type may be unknown.
            return _SupportedDatapointTypes[SdkNumber(datapointTypeNumber)];
        }

        /// <summary>
        /// Gets the datapoints of the device whose type is supported.
        /// </summary>
        /// <param name="device">The device<see cref="DeviceDTO"/>.</param>
        /// <returns>The <see cref="IEnumerable{DatapointDTO}"/>.</returns>
        public static IEnumerable<DatapointDTO> GetSupportedDatapointTypes(this DeviceDTO device)
        {
            // Lazy: the filter runs on each enumeration, and a datapoint whose DatapointType is
            // null throws at that point.
            return device.Datapoints.Where(IsSupported);
        }

        /// <summary>
        /// Gets a value indicating whether the Device contains.
        /// </summary>
        /// <typeparam name="T">.</typeparam>
        /// <param name="device">The device<see cref="DeviceDTO"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public static bool Contains<T>(this DeviceDTO device) where T : DatapointType
        {
            // A throwaway instance is created only to read the type's ID for comparison.
            var datapointType = TaldaLorAPI.CreateDPTInstance<T>();

            // Matches on type ID alone; the flags are not checked here.
            return device.Datapoints.Any(dp => dp.DatapointType.Id == datapointType.ID);
        }

        /// <summary>
        /// Counts the count.
        /// </summary>
        /// <typeparam name="T">.</typeparam>
        /// <param name="device">The device<see cref="DeviceDTO"/>.</param>
        /// <param name="flags">The flags<see cref="DatapointFlags"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int Count<T>(this DeviceDTO device, DatapointFlags flags = default) where T : DatapointType
        {
            var datapointType = TaldaLorAPI.CreateDPTInstance<T>();

            // With default flags every property is null, so only the type ID counts. With
            // WritableOnly, only datapoints with ReadFlag false and WriteFlag true are counted.
            return device.Datapoints.Count(dp =>
            {
                // A null flag matches any value; a set flag must equal the datapoint's flag
                // exactly.
                if (dp.DatapointType.Id == datapointType.ID &&
                    (flags.ReadFlag == null || flags.ReadFlag == dp.ReadFlag) &&
                    (flags.WriteFlag == null || flags.WriteFlag == dp.WriteFlag) &&
                    (flags.CommunicationFlag == null || flags.CommunicationFlag == dp.CommunicationFlag) &&
                    (flags.TransmitFlag == null || flags.TransmitFlag == dp.TransmitFlag) &&
                    (flags.UpdateFlag == null || flags.UpdateFlag == dp.UpdateFlag) &&
                    (flags.ReadOnInitFlag == null || flags.ReadOnInitFlag == dp.ReadOnInitFlag))
                    return true;

                return false;
            });
        }

        /// <summary>
        /// Determines whether Supported.
        /// </summary>
        /// <param name="dTO">The dTO<see cref="DatapointDTO"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private static bool IsSupported(this DatapointDTO dTO)
        {
            // Looks up the table built once when the class first loads, so types that become
            // supported later are not seen.
            return _SupportedDatapointTypes.ContainsKey(SdkNumber(dTO.DatapointType.Id));
        }

        /// <summary>
        /// The SDK's number of a datapoint type: the project keeps the ETS form ("DPST-9-1"), the SDK's table is keyed
        /// "9.001"; other forms are looked up as they are.
        /// </summary>
        private static string SdkNumber(string datapointTypeNumber)
        {
            string[] parts = datapointTypeNumber?.Split('-');
            return parts is { Length: 3 } && parts[0] == "DPST" && int.TryParse(parts[1], out int main) && int.TryParse(parts[2], out int sub)
                ? $"{main}.{sub:000}" : datapointTypeNumber;
        }

        #endregion Public Methods
    }
}
