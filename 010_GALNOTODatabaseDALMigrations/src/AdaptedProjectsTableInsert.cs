/*
 * Seeds one Settings row with ID 3 on Up and deletes the row with that ID on Down, so the two
 * steps undo each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AdaptedProjectsTableInsert : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns listed match the Settings shape that AddDeviceSettingsToShelly builds.
            // This row points at the Projects table through its Id column, with PrimaryKeyValue 1.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "ID", "DataType", "ExpectedValue", "ForeignKeyName", "JsonPath", "Name", "PrimaryKeyColumn", "PrimaryKeyValue", "SubPrimaryKeyColumn", "SubPrimaryKeyValue", "TableForSubPrimaryKey", "TableNameForPrimaryKey", "ValueIndentifier" },
                values: new object[] { 3, 0, "", null, "", null, "Id", 1, null, 0, "", "Projects", 0 });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "ID",
                keyValue: 3);
        }
    }
}
