/*
 * Creates the temperature sensor setup table, seeds four sensor rows and indexes the unit column;
 * Down drops the table. The seed rows rely on the table and its unique name constraint existing
 * first.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Cid is an identity column, so the seeded rows get their keys from the database. Unit
            // is a MySQL ENUM, so only the listed letters fit.
            migrationBuilder.CreateTable(
                name: "_temperaturesensorsetup",
                columns: table => new
                {
                    Cid = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SensorName = table.Column<string>(type: "VARCHAR(180)", maxLength: 180, nullable: false),
                    Unit = table.Column<string>(type: "ENUM('K','G','E')", maxLength: 180, nullable: false),
                    IpAddress = table.Column<string>(type: "VARCHAR(178)", maxLength: 178, nullable: false),
                    IpUnit = table.Column<int>(type: "int", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_temperaturesensorsetup", x => x.Cid);
                    // SensorName must be unique, so inserting a second TEMP_1 row fails.
                    table.UniqueConstraint("SENSORTYPE", x => x.SensorName);
                });

            // The four rows differ only in IpUnit 1 to 4 and names TEMP_1 to TEMP_4, all with unit
            // K.
            migrationBuilder.InsertData(
                table: "_temperaturesensorsetup",
                columns: new[] { "IpAddress", "IpUnit", "SensorName", "Unit" },
                values: new object[,]
                {
                    { "192.168.1.222", 1, "TEMP_1", "K" },
                    { "192.168.1.222", 2, "TEMP_2", "K" },
                    { "192.168.1.222", 3, "TEMP_3", "K" },
                    { "192.168.1.222", 4, "TEMP_4", "K" }
                });

            // This index is not unique, so repeated IpUnit values are allowed.
            migrationBuilder.CreateIndex(
                name: "EXTERNALUNIT",
                table: "_temperaturesensorsetup",
                column: "IpUnit");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its rows, constraints and index.
            migrationBuilder.DropTable(
                name: "_temperaturesensorsetup");

        }
    }
}
