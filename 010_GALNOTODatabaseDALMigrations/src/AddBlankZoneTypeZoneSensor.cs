/*
 * Seeds a placeholder row with key 0 into both ZoneTypes and ZoneSensors, with names in German,
 * English, French and Turkish. Down deletes exactly those two rows by that key.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddBlankZoneTypeZoneSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The explicit key 0 and SortOrder 0 give the "no type" entry a fixed identity, so
            // Down can find it again by key alone.
            migrationBuilder.InsertData(
                table: "ZoneTypes",
                columns: new[] { "ZoneTypeId", "NameDe", "NameEn", "NameFr", "NameTr", "SortOrder" },
                values: new object[] { 0, "Kein", "No Type", "Aucun", "Ne Yok", 0 });

            // The sensor placeholder also uses key 0, and its Description repeats the English
            // name.
            migrationBuilder.InsertData(
                table: "ZoneSensors",
                columns: new[] { "ZoneSensorId", "Description", "NameDe", "NameEn", "NameFr", "NameTr" },
                values: new object[] { 0, "No Zone Sensor", "Kein", "No Zone Sensor", "Aucun", "Hiçbiri" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows are deleted in reverse order of insertion, sensor first, then type.
            migrationBuilder.DeleteData(
                table: "ZoneSensors",
                keyColumn: "ZoneSensorId",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "ZoneTypes",
                keyColumn: "ZoneTypeId",
                keyValue: 0);
        }
    }
}
