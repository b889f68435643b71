/*
 * A single text value of up to 50 characters, attached to one filter condition through both its id
 * and its navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("bus_monitor$filter_condition_value")]
public class BusMonitorFilterConditionValue
{
    public int Id { get; set; }
    public int BusMonitorFilterConditionId { get; set; }

    [StringLength(50)]
    public string Value { get; set; }
    public BusMonitorFilterCondition BusMonitorFilterCondition { get; set; }
}
