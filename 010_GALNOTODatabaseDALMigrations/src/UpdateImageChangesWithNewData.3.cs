/*
 * Changes a MySQL database schema through Entity Framework Core. Up sets the database collation
 * and creates the usbdevice and usbdeviceimage tables, linked by a foreign key. It also seeds four
 * reportallocation rows and one usbdevice row, and indexes the link column. Down undoes these
 * steps, dropping the child table before its parent and deleting the seeded report rows by key.
 * The migrations runner uses the Migration attribute's id to record whether this step has been
 * applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    public partial class UpdateImageChangesWithNewData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the default collation for the database; Down removes the same annotation as its
            // last step.
            migrationBuilder.AlterDatabase()
                .Annotation("Relational:Collation", "utf8mb4_0900_ai_ci");

            migrationBuilder.CreateTable(
                name: "usbdevice",
                columns: table => new
                {
                    UsbDeviceID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    StateText = table.Column<string>(type: "longtext", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StateFlag = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint is named PRIMARY, which is the name MySQL gives every
                    // primary key.
                    table.PrimaryKey("PRIMARY", x => x.UsbDeviceID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created after usbdevice because its foreign key names usbdevice as the
            // principal table, so the two calls cannot swap places.
            migrationBuilder.CreateTable(
                name: "usbdeviceimage",
                columns: table => new
                {
                    UsbDeviceImageID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    State = table.Column<int>(type: "int", nullable: false),
                    FilePath = table.Column<string>(type: "longtext", maxLength: 500, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FileName = table.Column<string>(type: "longtext", maxLength: 500, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FileLink = table.Column<string>(type: "longtext", maxLength: 500, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    UsbDeviceID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.UsbDeviceImageID);
                    // UsbDeviceID is nullable, so an image row may have no device. Restrict makes
                    // deleting a usbdevice row fail while any image still refers to it.
                    table.ForeignKey(
                        name: "FK_UsbDevice_UsbDevrviceImage_1",
                        column: x => x.UsbDeviceID,
                        principalTable: "usbdevice",
                        principalColumn: "UsbDeviceID",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // reportallocation is not created in this migration, so it must already exist. The
            // explicit keys 7 to 10 make the insert fail if any of those IDs is already taken.
            // Each row pairs a key with a LegendTypID from 1 to 4, for example key 7 with 1.
            migrationBuilder.InsertData(
                table: "reportallocation",
                columns: new[] { "ReportAllocationID", "LegendTypID", "Value" },
                values: new object[,]
                {
                    { 7, 1, "" },
                    { 8, 2, "" },
                    { 9, 3, "" },
                    { 10, 4, "" }
                });

            // Runs only after the usbdevice table exists. UsbDeviceID 1 is given explicitly rather
            // than left to the identity column.
            migrationBuilder.InsertData(
                table: "usbdevice",
                columns: new[] { "UsbDeviceID", "StateFlag", "StateText" },
                values: new object[] { 1, 100, "DL.Data.Enum.USBDeviceStates.IN_QUEUE" });

            // Indexes the foreign key column under the same name as the constraint.
            migrationBuilder.CreateIndex(
                name: "FK_UsbDevice_UsbDevrviceImage_1",
                table: "usbdeviceimage",
                column: "UsbDeviceID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The child table goes first, because dropping usbdevice while usbdeviceimage still
            // holds its Restrict foreign key would fail.
            migrationBuilder.DropTable(
                name: "usbdeviceimage");

            migrationBuilder.DropTable(
                name: "usbdevice");

            // Each DeleteData removes only the row with the given key, so rows 7 to 10 go one per
            // call and any other reportallocation rows stay.
            migrationBuilder.DeleteData(
                table: "reportallocation",
                keyColumn: "ReportAllocationID",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "reportallocation",
                keyColumn: "ReportAllocationID",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "reportallocation",
                keyColumn: "ReportAllocationID",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "reportallocation",
                keyColumn: "ReportAllocationID",
                keyValue: 10);

            // Reverts the collation annotation set at the start of Up.
            migrationBuilder.AlterDatabase()
                .OldAnnotation("Relational:Collation", "utf8mb4_0900_ai_ci");
        }
    }
}
