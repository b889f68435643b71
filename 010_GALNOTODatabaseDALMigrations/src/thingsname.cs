/*
 * Moves the variable foreign key FK_variable_main_device_endpoints~ onto a new name-based column.
 * Up drops the constraint, adds two nullable varchar(256) columns, indexes devices_endpoints_name
 * and recreates the constraint on it, referencing main_device_endpoints.name with cascade delete.
 * Down removes the constraint, the index and both columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class thingsname : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped first so it can be recreated under the same name on a
            // different column.
            migrationBuilder.DropForeignKey(
                name: "FK_variable_main_device_endpoints~",
                table: "variable");

            // Nullable, so existing variable rows get NULL and stay valid under the new foreign
            // key, which does not check NULL values.
            migrationBuilder.AddColumn<string>(
                name: "devices_endpoints_name",
                table: "variable",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "main_device_endpoints_name",
                table: "variable",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Indexes the column the foreign key below uses; naming it here lets Down drop it by
            // this name.
            migrationBuilder.CreateIndex(
                name: "IX_variable_devices_endpoints_name",
                table: "variable",
                column: "devices_endpoints_name");

            // Cascade: deleting a main_device_endpoints row deletes the variables whose
            // devices_endpoints_name holds its name.
            migrationBuilder.AddForeignKey(
                name: "FK_variable_main_device_endpoints~",
                table: "variable",
                column: "devices_endpoints_name",
                principalTable: "main_device_endpoints",
                principalColumn: "name",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first, as MySQL refuses to drop an index that a foreign key
            // still needs.
            migrationBuilder.DropForeignKey(
                name: "FK_variable_main_device_endpoints~",
                table: "variable");

            migrationBuilder.DropIndex(
                name: "IX_variable_devices_endpoints_name",
                table: "variable");

            migrationBuilder.DropColumn(
                name: "devices_endpoints_name",
                table: "variable");

            migrationBuilder.DropColumn(
                name: "main_device_endpoints_name",
                table: "variable");

            // Restores the id-based link with no cascade on delete. The two name columns added in
            // Up are dropped above.
            migrationBuilder.AddForeignKey(
                name: "FK_variable_main_device_endpoints~",
                table: "variable",
                column: "id",
                principalTable: "main_device_endpoints",
                principalColumn: "id",
                onDelete: ReferentialAction.NoAction);
        }
    }
}
