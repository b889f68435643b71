using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20230908130657_AddHvacContrModeDeviceAction")]
public partial class AddHvacContrModeDeviceAction : Migration
{
}
