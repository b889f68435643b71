/*
 * ShlDeviceFunction_ID ties each value to one function whose FunctionValues lists it, and deleting
 * that function deletes its values. A null InternalState means no state is stored.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALNOTO.Database.DAL.Enums;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlDeviceValue
{
    public int ShlDeviceFunction_ID { get; set; }
    public int? InternalState { get; set; }
    [JsonIgnore]
    [ForeignKey("ShlDeviceFunction_ID")]
    [InverseProperty("FunctionValues")]
    public ShlDeviceFunction DeviceFunction { get; set; }
}
