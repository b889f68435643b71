/*
 * Adds the AirCondition group function during the database upgrade, with its JSON file and config
 * name, only when it is not already available.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Migrations;
using GALNOTO.Database.DAL.Migrations.TaldaLor;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20230731124358_AddedAirConditionGroupFunction")]
public partial class AddedAirConditionGroupFunction : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // When the function already exists, this check skips the add, so applying the step again
        // changes nothing.
        if (!migrationBuilder.IsGroupFunctionAvailable(GroupFunctionTypeNamespace.AirCondition.ToString()))
        {
            migrationBuilder.AddGroupFunction(GroupFunctionTypeNamespace.AirCondition.ToString(), "", "AirCondition.json", "AirConditionConfig");
        }
    }
}
