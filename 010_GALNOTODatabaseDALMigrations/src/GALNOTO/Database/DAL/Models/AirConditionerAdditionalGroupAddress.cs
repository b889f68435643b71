/*
 * Extra command and status group-address pair for an air conditioner beyond its fixed features,
 * tagged with an optional KNX function type. AirConditionerId ties it to the owner's
 * AirConditionerAdditionalGroupAddress list.
 */
namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditionerAdditionalGroupAddress
    {
        public int Id { get; set; }
        public eKNXFunctionType? KNXFunctionType { get; set; }
        public string? AdditionalActionId { get; set; }
        public string? AdditionalStatusActionId { get; set; }
        public GroupAddress? AdditionalActionGroupAdress { get; set; }
        public GroupAddress? AdditionalStatusActionGroupAdress  { get; set; }

        public AirConditioner AirConditioner { get; set; }
 
        public int? AirConditionerId { get; set; }

    }
}
