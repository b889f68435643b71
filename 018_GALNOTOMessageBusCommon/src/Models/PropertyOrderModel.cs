namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// One ORDER BY entry of a telegram query; entries apply by ascending PriorityNumber.
    /// </summary>
    public class PropertyOrderModel
    {
        public EDatabaseFilterProperty.DatabaseFilterProperty Name { get; set; }
        public EOrder.Order SortOrder { get; set; }
        public int PriorityNumber { get; set; }
    }
}
