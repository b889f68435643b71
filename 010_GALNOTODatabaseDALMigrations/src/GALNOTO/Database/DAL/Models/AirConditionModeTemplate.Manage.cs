namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditionModeTemplate
    {
    }
}
