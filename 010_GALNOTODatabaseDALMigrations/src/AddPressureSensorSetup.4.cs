/*
 * Adds pressure-sensor configuration to the schema as an Entity Framework Core migration for
 * MySQL. Up creates a lookup table of sensor types, seeds it with fixed rows, and then creates a
 * per-device setup table that references both ShlDevice and that lookup. Down undoes this in
 * reverse dependency order: it drops the dependent setup table first, removes the seeded rows, and
 * drops the lookup table last.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    public partial class AddPressureSensorSetup : Migration
    {
        /// <summary>
        /// Creates the type table before the setup table because the setup table's foreign key
        /// needs the principal table to exist already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id carries no value-generation annotation, and the seed rows below supply every Id
            // explicitly, including 0.
            migrationBuilder.CreateTable(
                name: "ShlPressureSensorType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false),
                    Type = table.Column<string>(type: "varchar(45) CHARACTER SET utf8mb3", nullable: false),
                    SubType = table.Column<string>(type: "varchar(45) CHARACTER SET utf8mb3", nullable: false)
                },
                constraints: table =>
                {
                    // Both tables name their key "PRIMARY", which is the fixed name MySQL gives
                    // every primary key.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Holds at most one sensor setup per device, because the device id alone is the
            // primary key.
            migrationBuilder.CreateTable(
                name: "ShlPressureSensorSetup",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int(11)", nullable: false),
                    ShlPressureSensorTypeId = table.Column<int>(type: "int(11)", nullable: true),
                    Direction = table.Column<string>(type: "char(1) CHARACTER SET utf8mb3", nullable: true, comment: "Direction of the installed pressure sensor (+/-/x)")
                },
                constraints: table =>
                {
                    // Because the key is also the foreign key to ShlDevice, a setup row cannot
                    // exist without its device.
                    table.PrimaryKey("PRIMARY", x => x.ShlDeviceId);
                    // With Cascade, deleting a device also deletes its setup row.
                    table.ForeignKey(
                        name: "FK_ShlDevice_ShlPressureSensorSetup",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The type column is nullable, so a setup row may have no type. Cascade means
                    // deleting a type row also deletes every setup row that points to it.
                    table.ForeignKey(
                        name: "FK_ShlPressureSensorType_ShlPressureSensorSetup",
                        column: x => x.ShlPressureSensorTypeId,
                        principalTable: "ShlPressureSensorType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Ids are not contiguous, for example 8 follows 4 and 60 follows 10. Each (Type,
            // SubType) pair is distinct, which the unique index created next requires.
            migrationBuilder.InsertData(
                table: "ShlPressureSensorType",
                columns: new[] { "Id", "SubType", "Type" },
                values: new object[,]
                {
                    { 0, "NotInstalled", "NA" },
                    { 1, "MV300", "pitot" },
                    { 2, "Mescolino_HH", "pitot" },
                    { 3, "Compare", "heatFlow" },
                    { 4, "Compare_UH", "heatFlow" },
                    { 8, "MDMplus", "pitot" },
                    { 9, "MEC150", "pitot" },
                    { 10, "DigitalZB", "pitot" },
                    { 60, "Dino_KST_x_80_AT", "pitot" },
                    { 61, "S-LMn_1m_500Pa", "pitot" },
                    { 62, "S_Lmn_1m_D23", "pitot" }
                });

            // Rejects any later row that repeats an existing Type and SubType pair, such as a
            // second ("pitot", "MV300").
            migrationBuilder.CreateIndex(
                name: "Type_SubType",
                table: "ShlPressureSensorType",
                columns: new[] { "Type", "SubType" },
                unique: true);

            // Indexes the foreign-key column so that lookups and cascades from the type table do
            // not scan the setup table.
            migrationBuilder.CreateIndex(
                name: "FK_ShlPressureSensorType_idx",
                table: "ShlPressureSensorSetup",
                column: "ShlPressureSensorTypeId");
        }

        /// <summary>
        /// Each step here mirrors a step in Up, run in the opposite order.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping this table first removes the foreign keys that reference
            // ShlPressureSensorType, so that table can be dropped at the end.
            migrationBuilder.DropTable(
                name: "ShlPressureSensorSetup");

            // Removes the seeded rows one at a time by Id, one call for each of the eleven Ids
            // inserted in Up.
            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 60);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 61);

            migrationBuilder.DeleteData(
                table: "ShlPressureSensorType",
                keyColumn: "Id",
                keyValue: 62);

            // Drops the lookup table only after nothing references it any longer.
            migrationBuilder.DropTable(
                name: "ShlPressureSensorType");
        }
    }
}
