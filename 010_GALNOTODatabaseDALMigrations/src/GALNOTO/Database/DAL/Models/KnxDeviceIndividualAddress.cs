/*
 * The individual address text for one device, stored in a row keyed by that device's id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$device_individual_address")]
public class KnxDeviceIndividualAddress
{
    /// <summary>
    /// The database does not generate this key, so the caller must set it to the device id before
    /// inserting.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int KnxDeviceId { get; set; }

    [Required, StringLength(15)]
    public string Address { get; set; }

    [StringLength(1000)]
    public string Description { get; set; }
    public KnxDevice KnxDevice { get; set; }
}
