/*
 * Adds the non-null boolean flags ExecuteAlerts, ExecuteInterventions and IsAutomatic to
 * LgrsGroupAction and LgrsAction, six columns in all, and removes the same six on rollback.
 * RemoveUvcDevShlActFkFields drops these columns from both tables, so it relies on them existing.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddLgrsActAndGrpActFields : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-null, every existing row gets false from defaultValue.
            // tinyint(1) is how MySQL stores a bool.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The third flag on LgrsGroupAction. The two LgrsGroupAction seed rows in
            // GalnotoEntities leave it unset, so they also read false.
            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsGroupAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // The same three flags go onto LgrsAction. They correspond to the bool properties
            // mapped for LgrsAction in GalnotoEntities.
            migrationBuilder.AddColumn<bool>(
                name: "ExecuteAlerts",
                table: "LgrsAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ExecuteInterventions",
                table: "LgrsAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsAutomatic",
                table: "LgrsAction",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Values stored in these flags are lost on rollback. Down mirrors Up table by table,
            // but none of its steps depends on another.
            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsGroupAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsGroupAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsGroupAction");

            migrationBuilder.DropColumn(
                name: "ExecuteAlerts",
                table: "LgrsAction");

            migrationBuilder.DropColumn(
                name: "ExecuteInterventions",
                table: "LgrsAction");

            migrationBuilder.DropColumn(
                name: "IsAutomatic",
                table: "LgrsAction");
        }
    }
}
