/*
 * Adds ventilation-related rows to the device_type lookup table when applied, and removes them
 * again by id when rolled back. Up inserts 14 fixed id/name pairs in three InsertData calls, and
 * Down deletes those same 14 ids with one DeleteData call per id, so Down undoes exactly what Up
 * added. Both methods write only to device_type.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedVentilationDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The two-dimensional array holds one row per inner brace pair, with values in the
            // order of the columns array, id then name, giving three rows here (154, 157, 161).
            migrationBuilder.InsertData(
                table: "device_type",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 154, "Lüftung: EventCounter" },
                    { 157, "Lüftung: Gerätesubcode" },
                    { 161, "Lüftung vorrätig? Sensible (unvollständige) Equipment/Wartungsdaten für alte Geräte" }
                });

            // The single-row overload takes a one-dimensional array, again in column order, so
            // this adds just id 165.
            migrationBuilder.InsertData(
                table: "device_type",
                columns: new[] { "id", "name" },
                values: new object[] { 165, "Lüftungsgerät (ERV20)" });

            // These ten ids are not contiguous: 174 to 180 and 183 to 184 are skipped, and this
            // migration never writes or deletes those ids.
            migrationBuilder.InsertData(
                table: "device_type",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 170, "Lüftung: Bediengerät Einstellung" },
                    { 171, "Lüftung: Betriebszeit" },
                    { 172, "Lüftung: Betriebszeit aktuelle Geschw." },
                    { 173, "Lüftung: Betriebszeit HGL vorspülen" },
                    { 181, "Lüftung: Letztes EventCounter Datum" },
                    { 182, "Lüftung: ermittelter Code" },
                    { 185, "Lüftungsgerät: Laufzeit-Stufe (ERV20)" },
                    { 186, "Lüftung: Programm- oder Betriebscode (ERV20)" },
                    { 187, "Lüftung: Störmeldung (ERV20)" },
                    { 188, "Lüftung: Störvorwarnung (ERV20)" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each delete matches on the id column alone, so a row is removed even if its name was
            // changed after Up ran. The id list here must stay in step with Up: an id added there
            // but missing here survives a rollback.
            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 154);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 157);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 161);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 165);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 173);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 181);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 182);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 185);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 186);

            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 187);

            // This is the last of the 14 deletes, one for each id inserted in Up; rolling back
            // removes no other device_type rows.
            migrationBuilder.DeleteData(
                table: "device_type",
                keyColumn: "id",
                keyValue: 188);
        }
    }
}
