/*
 * Up adds the device_value_change entry deviceError with code 0 for device type 210, and Down
 * removes exactly that row.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class BoilerPumpError : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // columnTypes gives the store type of each column in the same order as columns, so the
            // values are written as longtext, int and int.
            migrationBuilder.InsertData(
                table: "device_value_change",
                columns: new[] { "value_name", "value_code", "device_type" },
                columnTypes: new[] { "longtext", "int", "int" },
                values: new object[] { "deviceError", 0, 210 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // keyColumnTypes lines up with keyColumns, so the key values are matched as longtext,
            // int and int.
            migrationBuilder.DeleteData(
                table: "device_value_change",
                keyColumns: new[] { "value_name", "value_code", "device_type" },
                keyColumnTypes: new[] { "longtext", "int", "int" },
                keyValues: new object[] { "deviceError", 0, 210 });
        }
    }
}
