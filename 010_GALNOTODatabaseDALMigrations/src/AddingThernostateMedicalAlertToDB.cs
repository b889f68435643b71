/*
 * Creates the YOUThermostat table in utf8mb4; Down drops it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddingThernostateMedicalAlertToDB : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // THERMOSTATID is an auto-increment key, and Name is the only required column.
            // Description_Id is a plain nullable int with no foreign key, so its values are not
            // checked. CreatedAt is a MySQL timestamp, stored in UTC and converted on read
            // according to the session time zone.
            migrationBuilder.CreateTable(
                name: "YOUThermostat",
                columns: table => new
                {
                    THERMOSTATID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "tinytext", nullable: false),
                    ThermostatStateType = table.Column<string>(type: "tinytext", nullable: true),
                    Description = table.Column<string>(type: "longtext", nullable: true),
                    Description_Id = table.Column<int>(type: "int", nullable: true),
                    ErrorLevel = table.Column<string>(type: "tinytext", nullable: true),
                    SmartDeviceId = table.Column<string>(type: "tinytext", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "timestamp", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint; the table references no other table.
                    table.PrimaryKey("PK_YOUThermostat", x => x.THERMOSTATID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all thermostat rows.
            migrationBuilder.DropTable(
                name: "YOUThermostat");
        }
    }
}
