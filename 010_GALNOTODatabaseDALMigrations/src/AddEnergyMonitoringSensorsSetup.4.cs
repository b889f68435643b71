using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
  [DbContext(typeof(YouviEntities))]
  [Migration("20220207122141_AddEnergyMonitoringSensorsSetup")]
  public partial class AddEnergyMonitoringSensorsSetup : Migration
  {
  }
}
