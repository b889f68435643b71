/*
 * Extra data for one Trigger, with a destination address, a value and a datapoint type number, all
 * kept as strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Logic.DAL.Model.Triggers;

public class KNXTelegramTrigger
{
    public Trigger Trigger { get; set; }
    
    /// <summary>
    /// The database does not generate this primary key, so callers must assign it before saving.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int TriggerId { get; set; }
    
    public string DestinationAddress { get; set; }
    public string Value { get; set; }
    public string DatapointTypeNumber { get; set; }
}
