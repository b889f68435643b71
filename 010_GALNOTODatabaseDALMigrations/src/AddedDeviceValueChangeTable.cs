/*
 * Entity Framework Core migration for MySQL. Up adds a nullable boolean flag to YOUVI_DEVICE and
 * creates YOUVI_DEVICE_VALUE_CHANGE, which holds old and new values of a state variable with a
 * timestamp. Down removes both again.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDeviceValueChangeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable with no default, existing device rows get NULL rather
            // than false. tinyint(1) is how MySQL stores a bool.
            migrationBuilder.AddColumn<bool>(
                name: "IsLogEnabled",
                table: "YOUVI_DEVICE",
                type: "tinyint(1)",
                nullable: true);

            // The table has no foreign keys, so its ids and reference strings are not checked
            // against other tables. Both value columns are nullable text, so either side of a
            // change may be absent.
            migrationBuilder.CreateTable(
                name: "YOUVI_DEVICE_VALUE_CHANGE",
                columns: table => new
                {
                    DeviceValueChange_ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Device_Reference_ID = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    Service_ID = table.Column<int>(type: "int", nullable: false),
                    Service_Reference_ID = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    State_Variable_ID = table.Column<int>(type: "int", nullable: false),
                    State_Variable_Reference_ID = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false),
                    Value_New = table.Column<string>(type: "text", nullable: true),
                    Value_Old = table.Column<string>(type: "text", nullable: true),
                    Changed_Timestamp = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the auto-increment identity column declared above.
                    table.PrimaryKey("PK_YOUVI_DEVICE_VALUE_CHANGE", x => x.DeviceValueChange_ID);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored flag value.
            migrationBuilder.DropColumn(
                name: "IsLogEnabled",
                table: "YOUVI_DEVICE");

            // Dropping the table deletes all recorded changes. The order of these two steps does
            // not matter, since no key links them.
            migrationBuilder.DropTable(
                name: "YOUVI_DEVICE_VALUE_CHANGE");
        }
    }
}
