/*
 * Seeds the NoiseSensorSetup table with seven named setup rows, keyed by ID 1 through 7, as an
 * Entity Framework Core migration tied to the YouviEntities context. Up inserts all seven rows in
 * one InsertData call. Down removes them again by ID, one row at a time, so applying and then
 * reverting leaves the table without these IDs.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
    public partial class InsertDataInNoiseSensorSetupTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each inner pair follows the columns array in order: the first value goes to ID and
            // the second to Name. Every row must therefore hold exactly two values.
            migrationBuilder.InsertData(
                table: "NoiseSensorSetup",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "Noisesensor Runden-Cluster: Raumluftqualität" },
                    { 2, "Noisesensor Runden-Cluster: Raumluftqualität & Temperatur" },
                    { 3, "Noisesensor Runden-Cluster: Raumluftqualität & Beleuchtung" },
                    { 4, "Noisesensor Runden-Cluster: Raumluftqualität & Beleuchtung & Temperatur" },
                    { 5, "Noisesensor Raumlufqualität & Beleuchtung & Temperatur & Fensterkontakt & Anwesenheit" },
                    { 6, "Noisesensor Raumlufqualität & Beleuchtung & Temperatur & Fensterkontakt & Anwesenheit & Status" },
                    { 7, "Noisesensor Raumlufqualität & Beleuchtung & Temperatur & Fensterkontakt & Anwesenheit & Status & Türkontakt" }
                });
        }

        /// <summary>
        /// Undoes Up by matching on the ID column alone. A row with ID 1 to 7 is deleted whatever
        /// its Name holds at that point.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 6);

            // The IDs deleted here must track the IDs inserted in Up. A row added there without a
            // matching DeleteData would stay in the table after a rollback.
            migrationBuilder.DeleteData(
                table: "NoiseSensorSetup",
                keyColumn: "ID",
                keyValue: 7);
        }
    }
}
