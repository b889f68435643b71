// A function of a building part (ETS "function"), as 010 stores it in knx$function.
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class FunctionDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>Device instance and object (connector) the function is bound to; null when it is bound by group addresses only.</summary>
        public string DeviceInstanceRef { get; set; }
        public string ConnectorRef { get; set; }
        public string Type { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string DefaultGroupRange { get; set; }
        public IList<GroupAddressDTO> GroupAddresses { get; set; } = new List<GroupAddressDTO>();
    }
}
