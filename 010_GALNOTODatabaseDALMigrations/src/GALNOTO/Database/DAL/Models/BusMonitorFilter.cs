/*
 * A named bus-monitor filter, mapped to its own table, that holds the conditions belonging to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("bus_monitor$filter")]
public class BusMonitorFilter
{
    public BusMonitorFilter()
    {
        // Starts as an empty list, so a new filter can take conditions without a null check.
        BusMonitorFilterConditions = new List<BusMonitorFilterCondition>();
    }

    public int Id { get; set; }

    [StringLength(200)]
    public string Name { get; set; }

    public ICollection<BusMonitorFilterCondition> BusMonitorFilterConditions { get; set; }
}
