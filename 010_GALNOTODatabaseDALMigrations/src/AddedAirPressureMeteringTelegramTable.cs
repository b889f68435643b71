/*
 * Creates air_pressure_metering_telegrams and logs the step as row 7. Each row holds a generated
 * id, a dev_eui of up to 16 characters, a datetime and an integer external_pressure. Down deletes
 * the log row and then drops the table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedAirPressureMeteringTelegramTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because id is an identity column, inserts omit it and MySQL assigns the value; no
            // other index or foreign key is declared for this table.
            migrationBuilder.CreateTable(
                name: "air_pressure_metering_telegrams",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    dev_eui = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3"),
                    date = table.Column<DateTime>(type: "datetime", nullable: false),
                    external_pressure = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key constraint gets a fixed name, so the database uses exactly
                    // this name instead of generating one.
                    table.PrimaryKey("PK__air_pres__3213E83F12D9ADED", x => x.id);
                })
                .Annotation("MySQL:CharSet", "utf8mb3");

            // Log id 7 continues the explicit sequence; Down removes this row.
            migrationBuilder.InsertData(
                table: "_log_migration",
                columns: new[] { "id", "created", "data", "type", "updated" },
                values: new object[] { 7, 1736338009, "{\"classname\":\"AddedAirPressureMeteringTelegramTable\"}", 2, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "_log_migration",
                keyColumn: "id",
                keyValue: 7);

            // The table is dropped after the log row is deleted, which is the reverse of the order
            // in Up.
            migrationBuilder.DropTable(
                name: "air_pressure_metering_telegrams");
        }
    }
}
