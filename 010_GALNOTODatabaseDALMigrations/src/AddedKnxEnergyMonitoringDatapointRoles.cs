/*
 * Adds sixteen fixed rows to the knx_datapoint_role table, each pairing an explicit numeric id
 * with a display_key string, and removes the same sixteen ids when the migration is reverted. Up
 * and Down must stay in step: an id added to or dropped from the insert list needs a matching
 * DeleteData change in Down, or a rollback leaves rows behind or tries to delete rows that were
 * never added. The DbContext attribute binds the migration to YouviEntities, and Entity Framework
 * Core applies migrations in the order of the identifier string in the Migration attribute.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220415083019_AddedKnxEnergyMonitoringDatapointRoles")]
    public partial class AddedKnxEnergyMonitoringDatapointRoles : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration; it only writes rows and
        /// changes no schema.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values in each row match the columns array by position, so the first value goes into
            // id and the second into display_key; for example, the row with 196 stores 196 as its
            // id next to the first_additional_value key. Each id is supplied here rather than
            // generated by the database. The rows are not in numeric order, which does not matter
            // because each row is independent of the others.
            migrationBuilder.InsertData(
                table: "knx_datapoint_role",
                columns: new[] { "id", "display_key" },
                values: new object[,]
                {
                    { 196, "building_energy_monitoring_datapoint.first_additional_value" },
                    { 203, "building_energy_monitoring_datapoint.gas_consumption_total" },
                    { 160, "building_energy_monitoring_datapoint.time_since_last_reset" },
                    { 236, "building_energy_monitoring_datapoint.fan_speed_level_1" },
                    { 147, "building_energy_monitoring_datapoint.total_power" },
                    { 205, "building_energy_monitoring_datapoint.electrical_energy_total_tariff2" },
                    { 135, "building_energy_monitoring_datapoint.device_internal_error" },
                    { 161, "building_energy_monitoring_datapoint.duration_of_the_last_failure" },
                    { 226, "building_energy_monitoring_datapoint.fan_speed_level_options" },
                    { 211, "building_energy_monitoring_datapoint.water_consumption_total" },
                    { 200, "building_energy_monitoring_datapoint.gear_level_current" },
                    { 212, "building_energy_monitoring_datapoint.success_rate_last_24h" },
                    { 213, "building_energy_monitoring_datapoint.time_of_the_last_failure" },
                    { 210, "building_energy_monitoring_datapoint.heat_consumption_total" },
                    { 201, "building_energy_monitoring_datapoint.electrical_energy_total" },
                    { 218, "building_energy_monitoring_datapoint.anual_carbon_emissions" }
                });
        }

        /// <summary>
        /// Reverses Up on rollback by deleting rows matched on id alone.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // There is one DeleteData call per inserted id, in a different order from the inserts,
            // which is harmless because each call removes at most a single row. Matching only on
            // id means a row is still removed even if its display_key has changed since Up ran.
            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 196);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 160);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 212);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 226);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 210);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 205);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 201);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 213);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 135);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 200);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 203);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 218);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 147);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 211);

            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 236);

            // This is the last of the sixteen deletions, which together cover exactly the ids
            // inserted in Up.
            migrationBuilder.DeleteData(
                table: "knx_datapoint_role",
                keyColumn: "id",
                keyValue: 161);
        }
    }
}
