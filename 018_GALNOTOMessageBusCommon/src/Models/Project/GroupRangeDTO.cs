// A range of group addresses (main or middle group) with its sub-ranges, as 010 stores it in knx$group_range.
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class GroupRangeDTO
    {
        public string Name { get; set; }
        public int RangeStart { get; set; }
        public int RangeEnd { get; set; }
        public IList<GroupAddressDTO> GroupAddresses { get; set; } = new List<GroupAddressDTO>();
        public IList<GroupRangeDTO> GroupRanges { get; set; } = new List<GroupRangeDTO>();

        public override string ToString() => $"{Name} [{RangeStart}-{RangeEnd}]";

        public override bool Equals(object obj) => obj is GroupRangeDTO other && other.RangeStart == RangeStart && other.RangeEnd == RangeEnd;

        public override int GetHashCode() => (RangeStart, RangeEnd).GetHashCode();
    }
}
