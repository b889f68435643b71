/*
 * Seeds two Settings rows, IDs 1 and 2, on Up and deletes them by ID on Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedTableNameForPrimaryKeyToSettings_1 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both rows point at Projects through its Id column and have DataType 1. Row 1 has
            // ExpectedValue IpAddress and PrimaryKeyValue 0; row 2 has Locations and 1. Each inner
            // row pairs with the column list by position.
            migrationBuilder.InsertData(
                table: "Settings",
                columns: new[] { "ID", "DataType", "ExpectedValue", "ForeignKeyName", "JsonPath", "Name", "PrimaryKeyColumn", "PrimaryKeyValue", "SubPrimaryKeyColumn", "SubPrimaryKeyValue", "TableForSubPrimaryKey", "TableNameForPrimaryKey", "ValueIndentifier" },
                values: new object[,]
                {
                    { 1, 1, "IpAddress", null, null, null, "Id", 0, null, 0, null, "Projects", 0 },
                    { 2, 1, "Locations", null, null, null, "Id", 1, null, 0, null, "Projects", 0 }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "Settings",
                keyColumn: "ID",
                keyValue: 2);
        }
    }
}
