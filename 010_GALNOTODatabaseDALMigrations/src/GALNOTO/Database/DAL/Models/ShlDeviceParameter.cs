/*
 * ShlDevice_ID points to the owning device, and a unique index allows only one row per device.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlDeviceParameter
{
    public sbyte OutdatedObject { get; set; }
    public long ShlDevice_ID { get; set; }
}
