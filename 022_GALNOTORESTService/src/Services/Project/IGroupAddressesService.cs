/*
 * Group address contract. It holds an enumerable of DTOs with create, update and delete by
 * address. It also provides a tree of group ranges, group address names filtered by device type,
 * and the supported datapoint types.
 */
using TaldaLor.API;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.GroupAddress;

namespace GALNOTO.REST.Service.Services.Project
{
    public interface IGroupAddressesService
    {
        IEnumerable<GroupAddressDTO> GroupAddresses { get; }
        GroupAddressDTO CreateGroupAddress(GroupAddressDTO model);
        GroupAddressDTO UpdateGroupAddress(GroupAddressDTO model);
        GroupAddressDTO DeleteGroupAddress(string address);
        GroupRangeModel GetGroupAddressessTreeStructure();
        
        /// <summary>
        /// subType and secondSubType are nullable ints, so either can be passed as null.
        /// </summary>
        List<GroupAddressNameModel> GetGroupAdressNamesForDeviceType(EDeviceType deviceType, int? subType, int? secondSubType);

        List<SupportedDPT> GetSupportedDatapointtypes();
    }
}
