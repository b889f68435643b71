/*
 * Describes one KNX group address a device uses: its datapoint type, its read and feedback flags,
 * and the role by which AbstractSwitch finds it. The runtime DatapointType is left out of JSON
 * while DatapointTypeDTO is serialized. Equals and GetHashCode use GroupAddress alone, so two
 * datapoints with the same address count as the same even if their roles or flags differ.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TaldaLor.API.Model;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public class DeviceDatapoint
    {
        public DeviceDatapoint()
        {

        }

        public DeviceDatapoint(string groupAddress, DatapointType datapointType, bool readFlag, bool feedbackFlag, EDatapointRole datapointRole)
        {
            this.GroupAddress = groupAddress;
            DatapointType = datapointType;
            ReadFlag = readFlag;
            FeedbackFlag = feedbackFlag;
            DatapointRole = datapointRole;
        }

        /// <summary>
        /// Set by the constructor; it is not restored from JSON, so after deserialization only
        /// DatapointTypeDTO holds the type.
        /// </summary>
        [JsonIgnore]
        public DatapointType DatapointType { get; set; }

        public DatapointTypeDTO DatapointTypeDTO { get; set; }

        public string GroupAddress { get; set; }

        public bool ReadFlag { get; set; }

        public bool FeedbackFlag { get; set; }

        public EDatapointRole DatapointRole { get; set; }

        /// <summary>The group address under the name the parser uses.</summary>
        [JsonIgnore]
        public string Address => GroupAddress;

        /// <summary>Id of the ETS object (connector) the datapoint was parsed from; null for datapoints made otherwise.</summary>
        [JsonIgnore]
        public string Id { get; set; }

        /// <summary>Logical object types of that ETS object.</summary>
        [JsonIgnore]
        public List<ELogicalDeviceObjectTypes> ObjectTypes { get; set; } = new List<ELogicalDeviceObjectTypes>();

        public override bool Equals(object? obj)
        {

            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance.
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            return GroupAddress == (obj as DeviceDatapoint)!.GroupAddress;
        }

        public override int GetHashCode()
        {
            // GroupAddress must be set before hashing, because a null address throws
            // NullReferenceException here.
            return GroupAddress.GetHashCode();
        }


        /// <summary>
        /// Lists each serialized field along with DatapointType; Id and ObjectTypes are not
        /// included.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(DatapointType)}: {DatapointType}, {nameof(DatapointTypeDTO)}: {DatapointTypeDTO}, {nameof(GroupAddress)}: {GroupAddress}" +
                $", {nameof(ReadFlag)}: {ReadFlag}, {nameof(FeedbackFlag)}: {FeedbackFlag}, {nameof(DatapointRole)}: {DatapointRole}";
        }
    }
}
