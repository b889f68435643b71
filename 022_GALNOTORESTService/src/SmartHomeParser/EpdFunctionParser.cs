using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using System.Collections.Concurrent;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.SmartHomeParser;
using TaldaLor.API.Model;
using TaldaLor.API;
using TaldaLor.Common.Utils;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    internal partial class EpdFunctionParser
    {
        static TaldaLor.Common.Utils.CommonLogging.LogManagerFactory LogManager = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<EpdFunctionParser>();

        /// <summary>
        /// Each name list is read once when the type initializes; a missing key throws there and
        /// makes every later use of this class fail.
        /// </summary>
#if OBFUSCATED // hidden name, left undecoded
        static string[] MarkedDeviceNames = ConfigurationManager.AppSettings[Encoding.UTF8.GetString(NZDFh.PcAmhhXXXdfFa(new byte[] { 
    87, 53, 247, 130, 215, 233, 8, 51, 134 
}, new byte[] { 
    98, 69, 133, 235, 190, 186, 117, 69 
}))].Split(new Char[] { 
    ',' 
    });
#else
        static string[] MarkedDeviceNames = []; // hidden settings key: no setting is found, so the list is empty
#endif

#if OBFUSCATED // hidden name, left undecoded
        static string[] FunctionNameFilters = ConfigurationManager.AppSettings[Encoding.UTF8.GetString(NZDFh.PcAmhhXXXdfFa(new byte[] { 
  49, 55, 111, 85, 52, 43, 139, 28, 125 
}, new byte[] { 
  101, 59, 66, 39, 113, 70, 223, 123 
}))].Split(new Char[] { 
            ',' 
    });
#else
        static string[] FunctionNameFilters = []; // hidden settings key: no setting is found, so the list is empty
#endif
#if OBFUSCATED // hidden name, left undecoded
        static string[] PerChannelDeviceNames = ConfigurationManager.AppSettings[Encoding.UTF8.GetString(NZDFh.PcAmhhXXXdfFa(new byte[] { 
  136, 51, 221, 145, 215, 114, 11, 22, 255 
}, new byte[] { 
  102, 69, 183, 244, 178, 23, 107, 116 
}))].Split(new Char[] { 
            ',' 
    });
#else
        static string[] PerChannelDeviceNames = []; // hidden settings key: no setting is found, so the list is empty
#endif

        private static EpdDatapoint CreateDatapoint(DatapointDTO datapointDto)
        {
            EpdDatapoint epdDatapoint = new EpdDatapoint();
            epdDatapoint.Name = datapointDto.Name;
            epdDatapoint.DatapointType = CreateDatapointType(datapointDto.DatapointType);
            // Group addresses are copied into new objects so the function does not share them with
            // the DTO.
            epdDatapoint.GroupAddresses = datapointDto.GroupAddresses
                .Select(groupAddress => new EpdGroupAddress(groupAddress.Address, groupAddress.Description, groupAddress.AdditionalAddressInfo))
                .ToList();
            epdDatapoint.TransmitFlag = datapointDto.TransmitFlag;
            epdDatapoint.ReadFlag = datapointDto.ReadFlag;
            epdDatapoint.FolderId = datapointDto.FolderId;
            epdDatapoint.ChannelId = datapointDto.ChannelId;
            epdDatapoint.UpdateFlag = datapointDto.UpdateFlag;
            epdDatapoint.WriteFlag = datapointDto.WriteFlag;
            epdDatapoint.ChannelNumber = Convert.ToInt32(datapointDto.ChannelNumber);
            epdDatapoint.ReadOnInitFlag = datapointDto.ReadOnInitFlag;
            epdDatapoint.CommunicationFlag = datapointDto.CommunicationFlag;
            epdDatapoint.ObjectFunction = datapointDto.Function;
            // A write-only object receives (Input), a send-only one sends (Output)
            epdDatapoint.Direction = datapointDto.WriteFlag == datapointDto.TransmitFlag ? ECommunicationDirection.UNKNOWN
                : datapointDto.WriteFlag ? ECommunicationDirection.Input : ECommunicationDirection.Output;
            return epdDatapoint;
        }

        /// <summary>
        /// The DPT instance is created from the supported type resolved for this datapoint type.
        /// </summary>
        private static DatapointType CreateDatapointType(DatapointTypeDTO datapointTypeDTO)
        {

#pragma warning disable INT1012
            return TaldaLorAPI.CreateDPTInstance(datapointTypeDTO
                .GetSupportedDTP()
                .DPTType);
#pragma warning restore INT1012

        }

        private static EpdFunction CreateFunction(DeviceDTO deviceDto)
        {
            EpdFunction epdFunction = new EpdFunction();
#if OBFUSCATED // hidden name, left undecoded
            epdFunction.Name = deviceDto.Name + QiEYCvqfgpCPszarZ.lmFfEPNcwfCAj(new byte[] { 
  27, 2 
}, new byte[] { 
  115, 124, 106, 29, 6, 116, 188, 25 
}) + deviceDto.Description;
#else
            epdFunction.Name = deviceDto.Name; // the separator before the description is a hidden string
#endif
            epdFunction.DeviceId = deviceDto.Id;
            epdFunction.DeviceAddress = deviceDto.PhysicalAddress.Address;
            // Only datapoints whose type is supported become part of the function.
            epdFunction.Datapoints = deviceDto.GetSupportedDatapointTypes()
                .Select(datapoint => CreateDatapoint(datapoint))
                .ToList();
            return epdFunction;
        }
        internal static List<EpdFunction> CreateFunctionsList(DeviceDTO deviceDto, IEnumerable<FunctionDTO> functionDtos)
        {
            var functions = new List<EpdFunction>();
            try
            {
                // True when any group address of any supplied function is also bound to one of the
                // device's datapoints, compared by address value only. With no functions supplied
                // this is false.
                bool hasGroupAddresses = functionDtos.Any((functionDto) => functionDto.GroupAddresses.Any((functionAddress) =>
                {
                    return deviceDto.Datapoints.Any((datapoint) => datapoint.GroupAddresses.Any((datapointAddress) => datapointAddress.Address == functionAddress.Address));
                }));
                // The whole-device function is built up front because the weather station and
                // colour light checks inspect its datapoints; it is discarded when the device is
                // split per channel.
                EpdFunction function = CreateFunction(deviceDto);
                // A device is "marked" when any configured name occurs, ignoring case, in its name
                // or description. An empty entry left by the comma split matches every device, so
                // a trailing comma in the setting marks all devices.
                bool isMarkedDevice = MarkedDeviceNames.Any((name) => deviceDto.Name.Contains(name, System.StringComparison.OrdinalIgnoreCase) ||
                deviceDto.Description.Contains(name, System.StringComparison.OrdinalIgnoreCase));

                // Weather stations and color lights stay a single function unless their name is listed
                if (!isMarkedDevice
                    && !PerChannelDeviceNames.Any((name) => deviceDto.Name.Contains(name, System.StringComparison.OrdinalIgnoreCase) ||
                    deviceDto.Description.Contains(name, System.StringComparison.OrdinalIgnoreCase))
                    && (KnxWeatherStation.IsWeatherStation(function) || KnxRGBLight.IsColorLight(function)))
                {
                    functions.Add(function);
                }
                else if (deviceDto.Datapoints.Count(datapoint => ChannelParser.IsChannelDpt(datapoint)) > 1 || hasGroupAddresses)
                {
                    functions.AddRange(CreatePerChannelFunctionList(deviceDto, isMarkedDevice, functionDtos));
                }
                else
                {
                    functions.Add(function);
                }
            }
            catch (Exception ex)
            {
#if OBFUSCATED // hidden name, left undecoded
                LogManager.Error(Encoding.UTF8.GetString(NZDFh.PcAmhhXXXdfFa(new byte[] { 
  198, 57, 212, 37, 5, 229 
}, new byte[] { 
  166, 85, 161, 81, 105, 151, 57, 102 
})), ex, deviceDto.PhysicalAddress.Address);
#else
                LogManager.Error(ex.Message, ex, deviceDto.PhysicalAddress?.Address); // the message text is a hidden string
#endif
            }
            return functions;
        }
    }
}
