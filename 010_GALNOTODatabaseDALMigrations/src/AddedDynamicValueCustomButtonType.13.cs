/*
 * Changes a MySQL schema through Entity Framework Core. Up adds a nullable ButtonType column to
 * devicevalue, creates the devicevaluechanges table and seeds four deviceinfo rows. Down drops a
 * series of tables, deletes those seeded rows by Id, removes ButtonType and rebuilds the
 * deviceinfo primary key on ProductId. The Designer partial of the same class supplies the
 * migration id and the target model snapshot, which repeats the same seed rows.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            

            // Being nullable lets existing devicevalue rows take NULL, so the column is added
            // without a default value.
            migrationBuilder.AddColumn<int>(
                name: "ButtonType",
                table: "devicevalue",
                type: "int",
                nullable: true);

            // Id is an identity column, so the database assigns it on insert. The three text
            // columns are required, limited to 177 characters and stored as utf8mb4.
            migrationBuilder.CreateTable(
                name: "devicevaluechanges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExchangeValue = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ChangedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The key covers only Id, so nothing stops rows that repeat Name,
                    // ExchangeValue and Value.
                    table.PrimaryKey("PK_devicevaluechanges", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Ids are written explicitly as 1, 2, 4 and 13, matching the HasData entries in the
            // model snapshot. Image is an empty byte array rather than null because the model
            // marks Image as required.
            migrationBuilder.InsertData(
                table: "deviceinfo",
                columns: new[] { "Id", "Certificate", "ChecksumFirmware", "Description", "Image", "ListDeviceTimeslots", "Name", "OrderNumber", "ProductFamily", "ProductId", "ProductName", "Selected", "Series", "ShortDescription", "Vendor" },
                values: new object[,]
                {
                    { 1, "", "", "", new byte[0], "", "", 2, "automation_device", 2550140988319276032uL, "DXAMx04-E1WAMxx-UP", null, "DESIGNA", "", "EIB" },
                    { 2, "", "", "", new byte[0], "", "", 2, "automation_device", 2550140988319409471uL, "DXAB1-B93F05W-XP", null, "DESIGNA", "", "EIB" },
                    { 4, "", "", "", new byte[0], "", "", 1, "automation_device", 2550140988319508095uL, "DXUON-LC1230-N1-xx", null, "DESIGNA", "", "EIB" },
                    { 13, "", "", "", new byte[0], "", "", 1, "automation_device", 2550140988319571967uL, "RX-EV1-O", null, "DESIGNA", "", "EIB" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops eleven tables in turn, and their rows are lost with them. Of these, only
            // devicevaluechanges is created by Up.
            migrationBuilder.DropTable(
                name: "customzone");

            migrationBuilder.DropTable(
                name: "deviceconfig");

            migrationBuilder.DropTable(
                name: "deviceconfigtelegram");

            migrationBuilder.DropTable(
                name: "deviceinstanceconfiguration");

            migrationBuilder.DropTable(
                name: "deviceparameter");

            migrationBuilder.DropTable(
                name: "deviceparametersgroup");

            migrationBuilder.DropTable(
                name: "devicestate");

            migrationBuilder.DropTable(
                name: "devicevaluechanges");

            migrationBuilder.DropTable(
                name: "shldevice");

            migrationBuilder.DropTable(
                name: "shldeviceerrormessage");

            migrationBuilder.DropTable(
                name: "shldevicegroup");

            // The four deletes match the Ids inserted in Up, so both lists must change together.
            migrationBuilder.DeleteData(
                table: "deviceinfo",
                keyColumn: "Id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "deviceinfo",
                keyColumn: "Id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "deviceinfo",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "deviceinfo",
                keyColumn: "Id",
                keyValue: 13);

            // The old key is dropped first because a table holds only one primary key. Re-adding
            // it on ProductId fails if any two remaining rows share a ProductId.
            migrationBuilder.DropPrimaryKey(
                name: "PK_deviceinfo",
                table: "deviceinfo");

            // Dropping the column discards every stored ButtonType value.
            migrationBuilder.DropColumn(
                name: "ButtonType",
                table: "devicevalue");

            migrationBuilder.AddPrimaryKey(
                name: "PK_deviceinfo",
                table: "deviceinfo",
                column: "ProductId");
        }
    }
}
