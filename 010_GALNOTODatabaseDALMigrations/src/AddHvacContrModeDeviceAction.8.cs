/*
 * Applies an Entity Framework Core schema change to a MySQL database and also reverses it. Up adds
 * a required text column to shl_device, creates the shl_device_datapoint link table between
 * devices and datapoints, seeds eleven shl_datapoint rows, indexes the link table and adds its
 * foreign key to shl_datapoint. Down undoes these steps in roughly reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    public partial class AddHvacContrModeDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing device rows get the empty-string default, so adding a NOT NULL column does
            // not fail on rows already in the table.
            migrationBuilder.AddColumn<string>(
                name: "HvacContrModes",
                table: "shl_device",
                type: "varchar(178)",
                maxLength: 178,
                nullable: false,
                defaultValue: "");

            // device_id is nullable, so a link row can exist without a device. datapoint is
            // required.
            migrationBuilder.CreateTable(
                name: "shl_device_datapoint",
                columns: table => new
                {
                    device_datapoint_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(type: "int", nullable: true),
                    datapoint = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_datapoint", x => x.device_datapoint_id);
                    // No delete action is given for the device key, so it stays at the builder's
                    // default. Only the datapoint key added later cascades.
                    table.ForeignKey(
                        name: "FK_shl_device_datapoint_shl_device_device_id",
                        column: x => x.device_id,
                        principalTable: "shl_device",
                        principalColumn: "device_id");
                });

            // These ids must not already exist in shl_datapoint, or the insert fails on the
            // primary key. Down deletes exactly these eleven ids one by one, so any change to this
            // list must be mirrored there.
            migrationBuilder.InsertData(
                table: "shl_datapoint",
                columns: new[] { "datapoint_id", "description" },
                values: new object[,]
                {
                    { 167, "Freeze Alarm" },
                    { 168, "Cable locked" },
                    { 169, "Auto-recognition status" },
                    { 2000, "Current Temperature" },
                    { 2001, "Setpoint Temperature" },
                    { 2002, "Operation Mode" },
                    { 2003, "Current Mode supply air" },
                    { 2004, "External temperature" },
                    { 2005, "Current fan level" },
                    { 2006, "Bypass percentage" },
                    { 2007, "Bypass enable" }
                });

            // This plain index on device_id backs the device foreign key and lookups of a device's
            // datapoints.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_datapoint_device_id",
                table: "shl_device_datapoint",
                column: "device_id");

            // The unique pair stops a device from listing the same datapoint twice. MySQL allows
            // repeated NULLs in unique indexes, so rows with a NULL device_id and the same
            // datapoint can still repeat.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_datapoint_device_id_datapoint",
                table: "shl_device_datapoint",
                columns: new[] { "device_id", "datapoint" },
                unique: true);

            // Deleting a shl_datapoint row also deletes every link row that points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_shl_device_datapoint_shl_datapoint_datapoint",
                table: "shl_device_datapoint",
                column: "datapoint",
                principalTable: "shl_datapoint",
                principalColumn: "datapoint_id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The link table is removed before the seeded datapoints, so no link row still refers
            // to them when they are deleted.
            migrationBuilder.DropForeignKey(
                name: "FK_shl_device_datapoint_shl_datapoint_datapoint",
                table: "shl_device_datapoint");

            migrationBuilder.DropTable(
                name: "shl_device_datapoint");

            // Each seeded id gets its own delete call. For example, 2000 to 2007 are eight
            // separate calls following 167 to 169.
            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 167);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2000);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2001);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2002);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2003);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2004);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2005);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2006);

            migrationBuilder.DeleteData(
                table: "shl_datapoint",
                keyColumn: "datapoint_id",
                keyValue: 2007);

            // Dropping the column discards any stored values. Re-running Up brings the column back
            // filled with empty strings, not the old values.
            migrationBuilder.DropColumn(
                name: "HvacContrModes",
                table: "shl_device");
        }
    }
}
