/*
 * Applying this EF Core migration creates a MySQL table of window sensor readings keyed by a
 * string UUID, rewrites one icon row's parameters, seeds three more icon rows, and then indexes
 * the UUID column. Down drops the table, deletes the three seeded rows by Id, and rewrites row
 * 190. The DbContext and Migration attributes bind the migration to the GalnotoEntities context
 * and place it by its id in the migration order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250401074915_AddWindowSensor")]
    public partial class AddWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each anonymous-type property is only EF's handle for a column, while the name
            // argument sets the real database column name, so "Open_contact(windowsensor)" is
            // stored exactly as written. Every reading column is nullable, so a row needs only its
            // UUID.
            migrationBuilder.CreateTable(
                name: "windowsensormessage",
                columns: table => new
                {
                    UUID = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OpenContactwindowsensor = table.Column<int>(name: "Open_contact(windowsensor)", type: "int", nullable: true),
                    Batteryvoltageinvolt = table.Column<double>(name: "Battery_voltage_in_volt", type: "double", nullable: true),
                    Roomtemperatureindeg = table.Column<double>(name: "Room_temperature_in_deg", type: "double", nullable: true),
                    Airhumidityinpercent = table.Column<double>(name: "Air_humidity_in_percent", type: "double", nullable: true),
                    VOCin = table.Column<double>(name: "VOC_in_%", type: "double", nullable: true),
                    Erroractive = table.Column<bool>(name: "Error_active", type: "tinyint(1)", nullable: true),
                    Errors = table.Column<int>(name: "Errors_", type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key refers to the UUID property of the column object, which is
                    // non-nullable varchar(255); that bounded length lets MySQL use it as a key.
                    table.PrimaryKey("PK_windowsensormessage", x => x.UUID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Row 190 gets a JSON Params value with options blue and green and a default of green.
            migrationBuilder.UpdateData(
                table: "icontable",
                keyColumn: "Id",
                keyValue: 190,
                columns: new[] { "Params", "Selected" },
                values: new object[] { "{\"option\":[\"blue\", \"green\"],\"default\":\"green\"}", 0 });

            // Ids 191 to 193 must not already exist, or the insert fails on the Id key. Only row
            // 192 carries Params, a string-typed open/closed option with closed as its default.
            migrationBuilder.InsertData(
                table: "icontable",
                columns: new[] { "Id", "Description", "Extensions", "Filename", "Params", "Selected" },
                values: new object[,]
                {
                    { 191, "ICON_994", "svg", "994.svg", "", 0 },
                    { 192, "ICON_995", "svg", "995.svg", "{\"option\":[\"open\",\"closed\"],\"default\":\"closed\",\"type\":\"string\"}", 0 },
                    { 193, "ICON_996", "svg", "996.svg", "", 0 }
                });

            // Indexes are created after the table exists, since they refer to its UUID column.
            migrationBuilder.CreateIndex(
                name: "UUID",
                table: "windowsensormessage",
                column: "UUID");

            // The unique flag makes a second insert with the same UUID fail.
            migrationBuilder.CreateIndex(
                name: "UUID_UNIQUE",
                table: "windowsensormessage",
                column: "UUID",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its two UUID indexes and all stored readings.
            migrationBuilder.DropTable(
                name: "windowsensormessage");

            // The seeded icon rows are removed one Id at a time.
            migrationBuilder.DeleteData(
                table: "icontable",
                keyColumn: "Id",
                keyValue: 191);

            migrationBuilder.DeleteData(
                table: "icontable",
                keyColumn: "Id",
                keyValue: 192);

            migrationBuilder.DeleteData(
                table: "icontable",
                keyColumn: "Id",
                keyValue: 193);

            // Row 190 is written with an empty Params value and Selected 0, whatever Up stored.
            migrationBuilder.UpdateData(
                table: "icontable",
                keyColumn: "Id",
                keyValue: 190,
                columns: new[] { "Params", "Selected" },
                values: new object[] { "", 0 });
        }
    }
}
