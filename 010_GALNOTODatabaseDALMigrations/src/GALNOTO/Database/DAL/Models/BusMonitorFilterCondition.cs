/*
 * One condition of a filter: it points at its filter and at a filter column by id and navigation,
 * carries a negation flag, and owns a list of values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("bus_monitor$filter_condition")]
public class BusMonitorFilterCondition
{
    public BusMonitorFilterCondition()
    {
        // Starts as an empty list, so values can be added to a new condition at once.
        BusMonitorFilterConditionValues = new List<BusMonitorFilterConditionValue>();
    }

    public int Id { get; set; }
    public int BusMonitorFilterId { get; set; }
    public int BusMonitorFilterColumnId { get; set; }

    /// <summary>
    /// Forces a bit column type for this flag.
    /// </summary>
    [Column(TypeName = "bit")]
    public bool Negation { get; set; }
    public BusMonitorFilter BusMonitorFilter { get; set; }
    public BusMonitorFilterColumn BusMonitorFilterColumn { get; set; }
    public ICollection<BusMonitorFilterConditionValue> BusMonitorFilterConditionValues { get; set; }
}
