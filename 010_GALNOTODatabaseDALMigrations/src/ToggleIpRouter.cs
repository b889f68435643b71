/*
 * Entity Framework Core migration that adds a required short column StatusIpDevice to the
 * snmp_dropped_item table on upgrade and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
  [DbContext(typeof(YouviEntities))]
  [Migration(@"20210408091533_ToggleIpRouter")]
  public partial class ToggleIpRouter : Migration
  {
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // The column is non-nullable, so the default of 0 fills rows that already exist.
      migrationBuilder.AddColumn<short>(
      name: @"StatusIpDevice",
      table: @"snmp_dropped_item",
      nullable: false,
      defaultValue: (short)0
      );
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Rolling back deletes the column, so any values stored in it are lost.
      migrationBuilder.DropColumn(
              name: @"StatusIpDevice",
              table: @"snmp_dropped_item"
              );
    }
  }
}
