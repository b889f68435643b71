// A KNX datapoint type (e.g. "DPST-1-1") and its size, as 010 stores it in knx$datapoint_type.
namespace GALNOTO.MessageBus.Common.Models.Project
{
    public class DatapointTypeDTO
    {
        public string Id { get; set; }
        public int Size { get; set; }

        public DatapointTypeDTO() { }

        public DatapointTypeDTO(string id, int size)
        {
            Id = id;
            Size = size;
        }
    }
}
