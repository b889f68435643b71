/*
 * Adds three non-null boolean columns, ExecuteAlerts, ExecuteInterventions and IsAutomatic, to
 * each of DiaGroupAction, DiaDeviceAction and DiaAction, nine columns in all, and drops the same
 * nine on rollback. All three tables must already exist when Up runs. RemoveUvcDevShlActFkFields
 * drops these same columns, so its Up depends on them being present.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddDiaDevActAndGrpActFields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tinyint(1) is the column type MySQL uses for a boolean. Because the column is
            // non-null, defaultValue false is what every row already in the table receives, so
            // existing group actions read false for this flag.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "DiaGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // This is added the same way as the flag above. The three AddColumn calls for one
            // table do not depend on each other, so their order within the table does not matter.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "DiaGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // IsAutomatic completes the set for DiaGroupAction. Existing rows start as false here
            // too.
            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "DiaGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The same three flags go onto DiaDeviceAction, which must already exist at this
            // point.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "DiaDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "DiaDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "DiaDeviceAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The same three flags go onto DiaAction. The GalnotoEntities mapping for DiaAction
            // lists these properties as bool and indexes each of them.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "DiaAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "DiaAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "DiaAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback drops the columns together with any values written to them since Up.
            // Reapplying Up brings them back only as false.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "DiaGroupAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "DiaGroupAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "DiaGroupAction");

            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "DiaDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "DiaDeviceAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "DiaDeviceAction");

            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "DiaAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "DiaAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "DiaAction");
        }
    }
}
