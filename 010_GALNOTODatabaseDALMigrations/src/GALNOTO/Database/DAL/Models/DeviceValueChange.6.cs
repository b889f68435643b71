/*
 * ShlGroup_ID holds the key of this change's ShlGroup, which is loaded lazily through the virtual
 * ParentGroup.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace GALNOTO.Database.DAL.Models;

public partial class DeviceValueChange
{
    public int ShlGroup_ID { get; set; }
    public uint ErrorCode { get; set; }
    public virtual ShlGroup ParentGroup { get; set; }
}
