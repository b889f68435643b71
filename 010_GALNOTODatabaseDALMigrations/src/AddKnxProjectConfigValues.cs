/*
 * Adjusts KNX-related entries in configuration_value. Up renames entry 189, renames entry 190 and
 * resets its value, and adds entries 191 and 192 under config_uid 1. Down deletes the two added
 * entries and writes back the older key names of 189 and 190 along with a fixed value for 190.
 * Every row is addressed by configuration_value_uid, so the migration depends on those ids already
 * holding the entries it expects.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210707154317_AddKnxProjectConfigValues")]
    public partial class AddKnxProjectConfigValues : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only key_name changes here, and key_value of entry 189 is left as it is in both
            // directions.
            migrationBuilder.UpdateData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 189,
                column: "key_name",
                value: "KNX_USE_CURRENT_PROJECT");

            // The columns and values overload updates the name and the value of entry 190 in one
            // statement.
            migrationBuilder.UpdateData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 190,
                columns: new[] { "key_name", "key_value" },
                values: new object[] { "KNX_IMPORTER_RUNNING", "ShlDevice" });

            // The ids are given explicitly rather than generated, so a run where rows 191 or 192
            // already exist will collide with them. The project file entry holds a path relative
            // to a knx_projects folder.
            migrationBuilder.InsertData(
                table: "configuration_value",
                columns: new[] { "configuration_value_uid", "config_uid", "key_name", "key_value" },
                values: new object[,]
                {
                    { 191, 1, "KNX_PROJECT_FILE_NAME", "knx_projects/Default_Energy.knxproj" },
                    { 192, 1, "KNX_PROJECT_PASSWORD", "<KNX_PROJECT_PASSWORD>" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The rows are deleted one at a time by id, which undoes the two-row insert in Up.
            migrationBuilder.DeleteData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 191);

            // Row 192 is the second of the two entries that Up inserted.
            migrationBuilder.DeleteData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 192);

            // Entry 189 only gets its key name back, and its value is never changed.
            migrationBuilder.UpdateData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 189,
                column: "key_name",
                value: "KNX_USE_DEFAULT_PROJECT");

            // Entry 190 gets the fixed value "DONE". Its value before Up is not read or kept, so
            // Down does not restore it.
            migrationBuilder.UpdateData(
                table: "configuration_value",
                keyColumn: "configuration_value_uid",
                keyValue: 190,
                columns: new[] { "key_name", "key_value" },
                values: new object[] { "KNX_IMPORTER_STATE", "DONE" });
        }
    }
}
