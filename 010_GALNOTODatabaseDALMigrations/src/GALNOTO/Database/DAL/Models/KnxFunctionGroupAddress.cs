/*
 * A join row without its own Id, pairing one function with one group address to form a
 * many-to-many between the two tables.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx$function_knx$group_address")]
public class KnxFunctionGroupAddress
{
    public int KnxFunctionId { get; set; }
    public KnxFunction KnxFunction { get; set; }

    public int KnxGroupAddressId { get; set; }
    public KnxGroupAddress KnxGroupAddress { get; set; }
}
