/*
 * Turns an imported ETS group-range tree into DTOs in two shapes: a flat dictionary of group
 * addresses keyed by their raw address, and a nested list of range DTOs that mirrors the tree.
 * Both walks track the range names from the root down to the current range. CreateGroupAddressDTO
 * attaches that list to each address, together with its datapoint type and its address text
 * formatted for the given hierarchy level. Both shapes skip addresses whose Length is not
 * positive.
 */
using System;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Project;
using Model = TaldaLor.ETS.Project.Import.Model;
namespace GALNOTO.REST.Service.Models.DTO.Transformer
{
    public static class GroupAddressTransformer
    {
        /// <summary>
        /// Walks the tree depth-first. It pushes each range's name, flattens the child ranges, adds
        /// the range's own addresses, and then pops the name again. Each address gets a ToList copy
        /// because the shared list keeps changing. For example, an address in range B inside range
        /// A gets [A, B]. Dictionary.Add throws if the same address appears twice anywhere in the
        /// tree.
        /// </summary>
        public static Dictionary<string, GroupAddressDTO>
            CreateGroupAddressDTOs(IEnumerable<Model.EtsGroupRange> ranges,
                                   int levelOfHierarchy,
                                   IList<string> additionalInfo)
        {
            if (ranges == null)
            {
                throw new ArgumentNullException("ranges");
            }

            if (additionalInfo == null)
            {
                throw new ArgumentNullException("additionalInfo");
            }

            Dictionary<string, GroupAddressDTO> groupAddresses = new Dictionary<string, GroupAddressDTO>();

            foreach (var etsGroupRange in ranges)
            {
                additionalInfo.Add(etsGroupRange.Name);
                var childrens = CreateGroupAddressDTOs(etsGroupRange.GroupRanges, levelOfHierarchy, additionalInfo);
                foreach (var kv in childrens)
                {
                    groupAddresses.Add(kv.Key, kv.Value);
                }
                foreach (var etsGroupAddress in etsGroupRange.GroupAddresses)
                {
                    if (etsGroupAddress.Length > 0)
                    {
                        groupAddresses.Add(etsGroupAddress.Address, CreateGroupAddressDTO(etsGroupAddress, levelOfHierarchy, additionalInfo.ToList()));
                    }
                }

                // Namen des letzten Schrittes aus der Hierarchie entfernen
                additionalInfo.RemoveAt(additionalInfo.Count() - 1);
            }

            return groupAddresses;
        }

        /// <summary>
        /// Each root range starts with a fresh empty name list, so names never carry over between
        /// sibling roots.
        /// </summary>
        public static List<GroupRangeDTO> MapGroupRanges(IEnumerable<Model.EtsGroupRange> ranges, int levelOfHierarchy)
        {
            List<GroupRangeDTO> groupRangeDTOs = new List<GroupRangeDTO>();

            foreach (var etsRange in ranges)
            {
                var additionalInfo = new List<string>();

                groupRangeDTOs.Add(MapGroupRange(etsRange, levelOfHierarchy, additionalInfo));
            }

            return groupRangeDTOs;
        }

        /// <summary>
        /// The list passed in belongs to this call. The range's name is appended and never removed,
        /// and this range's addresses all share that instance. Each child range gets its own copy,
        /// so a root R with a child C gives R's addresses [R] and C's addresses [R, C].
        /// </summary>
        private static GroupRangeDTO MapGroupRange(Model.EtsGroupRange etsRange, int levelOfHierarchy, List<string> additionalInfo)
        {
            var rangeDto = new GroupRangeDTO
            {
                RangeStart = etsRange.RangeStart,
                RangeEnd = etsRange.RangeEnd,
                Name = etsRange.Name,
            };

            additionalInfo.Add(rangeDto.Name);

            foreach (var address in etsRange.GroupAddresses)
            {
                if (address.Length > 0)
                {
                    rangeDto.GroupAddresses.Add(CreateGroupAddressDTO(address, levelOfHierarchy, additionalInfo));
                }
            }

            foreach (var range in etsRange.GroupRanges)
            {
                rangeDto.GroupRanges.Add(MapGroupRange(range, levelOfHierarchy, additionalInfo.ToList()));
            }

            return rangeDto;
        }

        public static GroupAddressDTO CreateGroupAddressDTO(Model.EtsGroupAddress groupAddress, int levelOfHierarchy, List<string> additionalInfo)
        {
            if (groupAddress == null)
            {
                throw new ArgumentNullException("groupAddress");
            }

            // Falls back to a default number for the address's Length when the import carries no
            // datapoint type.
            string zwischenablagennummer = groupAddress.DatapointType == null ?
                DatapointTypeHelper.GetDefault(groupAddress.Length) : groupAddress.DatapointType.Number;

            // Parses the raw address into bytes, then formats it again according to
            // levelOfHierarchy, so the stored text follows that level.
            byte[] groupAddressArray = TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress(groupAddress.Address);

            DatapointTypeDTO dataPoint = new DatapointTypeDTO(zwischenablagennummer, groupAddress.Length);

            GroupAddressDTO groupAddressDTO =
                new GroupAddressDTO(
                    TaldaLor.Interface.Util.GroupAddressUtil.GroupAddressToString(groupAddressArray, levelOfHierarchy),
                    groupAddress.Name,
                    dataPoint,
                    additionalInfo,
                    groupAddress.Length);

            return groupAddressDTO;
        }
    }
}
