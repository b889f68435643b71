/*
 * Adds three rows to the TelegramTypes seed data on upgrade (IDs 9 to 11, all with direction 1 and
 * protocol 5) and removes the same rows by key on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The keys are given explicitly, so this insert fails if any of IDs 9, 10 or 11
            // already exists in the table.
            migrationBuilder.InsertData(
                table: "TelegramTypes",
                columns: new[] { "TelegramTypeID", "Direction", "Format", "Name", "Protocol" },
                values: new object[,]
                {
                    { 9, 1, "", "Natural Thermal Max Temperature", 5 },
                    { 10, 1, "", "Heater Thermal Max Temperature", 5 },
                    { 11, 1, "", "Office Temperature", 5 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows are matched on the key alone, so whatever row holds ID 9 is deleted, whatever
            // its name.
            migrationBuilder.DeleteData(
                table: "TelegramTypes",
                keyColumn: "TelegramTypeID",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "TelegramTypes",
                keyColumn: "TelegramTypeID",
                keyValue: 10);

            migrationBuilder.DeleteData(
                table: "TelegramTypes",
                keyColumn: "TelegramTypeID",
                keyValue: 11);
        }
    }
}
