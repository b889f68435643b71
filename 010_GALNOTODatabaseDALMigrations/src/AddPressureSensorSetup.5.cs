/*
 * Entity Framework Core migration that extends the schema: Up adds two non-nullable integer
 * columns to EVP_MODEL, creates ISYS_DEVICE, ITYPE_LOOKUP and VPS_MODEL, seeds ITYPE_LOOKUP with
 * four rows, and indexes VPS_MODEL's foreign key column. Down undoes this in reverse dependency
 * order, dropping the referencing table before the table it points to and removing the added
 * columns last.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20211018090314_AddPressureSensorSetup")]
    public partial class AddPressureSensorSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default of 300 is what every row already in
            // EVP_MODEL receives when the column is added; the next column gets the same
            // treatment.
            migrationBuilder.AddColumn<int>(
                name: "BAS_VALVE_RELAY_TIMEWINDOW",
                table: "EVP_MODEL",
                nullable: false,
                defaultValue: 300);

            migrationBuilder.AddColumn<int>(
                name: "MOIST_RELAY_TIMEWINDOW",
                table: "EVP_MODEL",
                nullable: false,
                defaultValue: 300);

            // ISYS_DEVICE is created before VPS_MODEL because VPS_MODEL's foreign key must name an
            // existing principal table and column.
            migrationBuilder.CreateTable(
                name: "ISYS_DEVICE",
                columns: table => new
                {
                    ISYS_ID = table.Column<int>(type: "int(11)", nullable: false),
                    ISYS_REF = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    ISYS_FLAG = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ISYS_DEVICE", x => x.ISYS_ID);
                });

            // Every column except the key ITYPE_REF is nullable, which is what lets the seed rows
            // below leave ITYPE_NAME and ITYPE_VALUE empty.
            migrationBuilder.CreateTable(
                name: "ITYPE_LOOKUP",
                columns: table => new
                {
                    ITYPE_REF = table.Column<int>(type: "int(11)", nullable: false),
                    ITYPE_VALUE_DESCRIPTION = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: true),
                    ITYPE_NAME = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true),
                    ITYPE_ATTRIBUTE = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: true),
                    ITYPE_CODE = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: true),
                    ITYPE_VALUE = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ITYPE_LOOKUP", x => x.ITYPE_REF);
                });

            // All VPS_MODEL columns are non-nullable, so each row must carry a name, the integer
            // flags and pressure values, and an ISYS_FK pointing at an ISYS_DEVICE row.
            migrationBuilder.CreateTable(
                name: "VPS_MODEL",
                columns: table => new
                {
                    VPS_ID = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_NAME = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    VPS_ENABLED = table.Column<int>(type: "int(11)", nullable: false),
                    ISYS_FK = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_CURRENT_INPUT = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_MIN_PRESSURE = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_MAX_PRESSURE = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_MIN_DYNAMIC_PRESSURE = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_MAX_DYNAMIC_PRESSURE = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_MIN_STATIC_PRESSURE = table.Column<int>(type: "int(11)", nullable: false),
                    VPS_MAX_STATIC_PRESSURE = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VPS_MODEL", x => x.VPS_ID);
                    // With cascade delete, removing an ISYS_DEVICE row also removes every
                    // VPS_MODEL row whose ISYS_FK equals that device's ISYS_ID.
                    table.ForeignKey(
                        name: "FK_VPS_MODEL_ISYS_DEVICE1",
                        column: x => x.ISYS_FK,
                        principalTable: "ISYS_DEVICE",
                        principalColumn: "ISYS_ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Keys are supplied explicitly; rows 1 and 3 share the same attribute, code and
            // description ("Static", "S"), as do rows 2 and 4 ("Dynamic", "D"), and differ only in
            // ITYPE_REF.
            migrationBuilder.InsertData(
                table: "ITYPE_LOOKUP",
                columns: new[] { "ITYPE_REF", "ITYPE_ATTRIBUTE", "ITYPE_CODE", "ITYPE_NAME", "ITYPE_VALUE", "ITYPE_VALUE_DESCRIPTION" },
                values: new object[,]
                {
                    { 1, "Static", "S", null, null, "Static" },
                    { 2, "Dynamic", "D", null, null, "Dynamic" },
                    { 3, "Static", "S", null, null, "Static" },
                    { 4, "Dynamic", "D", null, null, "Dynamic" }
                });

            // The index covers the ISYS_FK column and is named after the foreign key it serves.
            migrationBuilder.CreateIndex(
                name: "FK_VPS_MODEL_ISYS_DEVICE1_idx",
                table: "VPS_MODEL",
                column: "ISYS_FK");
        }

        /// <summary>
        /// VPS_MODEL is dropped before ISYS_DEVICE because its foreign key still references that
        /// table; dropping ITYPE_LOOKUP also discards the seeded rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "VPS_MODEL");

            migrationBuilder.DropTable(
                name: "ISYS_DEVICE");

            migrationBuilder.DropTable(
                name: "ITYPE_LOOKUP");

            // Dropping these columns loses their stored values; running Up again recreates them
            // with every row set to the default 300, not the earlier contents.
            migrationBuilder.DropColumn(
                name: "BAS_VALVE_RELAY_TIMEWINDOW",
                table: "EVP_MODEL");

            migrationBuilder.DropColumn(
                name: "MOIST_RELAY_TIMEWINDOW",
                table: "EVP_MODEL");
        }
    }
}
