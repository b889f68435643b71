/*
 * Adds two lookup tables of KNX energy monitoring datapoint roles to the MySQL schema of the
 * YouviEntities context, each with an auto-increment integer Id and a required utf8mb4 Name. Up
 * runs its steps in a fixed order. Both tables are created first. The session SQL mode is then
 * saved and widened so the seed can keep an explicit Id of 0. Next, 82 role rows (Ids 0 to 81) go
 * into the first table only. Finally the saved mode is restored, and the second table stays empty.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220415083019_AddedKnxEnergyMonitoringDatapointRoles")]
    public partial class AddedKnxEnergyMonitoringDatapointRoles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id uses MySQL's identity strategy, so it becomes an AUTO_INCREMENT column. Name is
            // NOT NULL and uses the utf8mb4_0900_ai_ci collation, which compares case- and
            // accent-insensitively. The table-level annotation below makes utf8mb4 the table's
            // default character set.
            migrationBuilder.CreateTable(
                name: "shl_plugin_instance_knx_energy_monitoring_datapoint1_role",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:Collation", "utf8mb4_0900_ai_ci")
                },
                constraints: table =>
                {
                    // The key constraint name ends at "datapoint1_" rather than repeating the full
                    // table name, so any later step that drops or renames this key has to use
                    // exactly this name.
                    table.PrimaryKey("PK_shl_plugin_instance_knx_energy_monitoring_datapoint1_", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same columns, identity strategy, collation and charset as the first table; only the
            // table and key names differ.
            migrationBuilder.CreateTable(
                name: "shl_plugin_instance_knx_energy_monitoring_datapoint2_role",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:Collation", "utf8mb4_0900_ai_ci")
                },
                constraints: table =>
                {
                    // As with the first table, this shortened constraint name is the one that
                    // later drops or renames must refer to.
                    table.PrimaryKey("PK_shl_plugin_instance_knx_energy_monitoring_datapoint2_", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The current session mode is kept in a user variable so it can be put back after the
            // seed. User variables live per connection, so this, the insert and the restore must
            // all run on the same connection.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.sql_mode;");
            // Without NO_AUTO_VALUE_ON_ZERO, MySQL treats an inserted 0 in an AUTO_INCREMENT
            // column as a request for the next value, so the "--- Generic ---" row would get a
            // generated Id instead of 0. NULLIF avoids a leading comma when the mode is empty: ''
            // becomes NULL, which CONCAT_WS skips, giving 'NO_AUTO_VALUE_ON_ZERO'. A mode of
            // 'STRICT_TRANS_TABLES' gives 'STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO'.
            migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            // Ids are written explicitly so they match the HasData seed in BuildTargetModel. Name
            // has no unique constraint, so repeated names such as Acceleration at 15 and 18 are
            // separate rows told apart only by Id. After explicit Ids up to 81, InnoDB moves the
            // auto-increment counter, so the next generated Id is 82.
            migrationBuilder.InsertData(
                table: "shl_plugin_instance_knx_energy_monitoring_datapoint1_role",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "--- Generic ---" },
                    { 1, "Temperature (1 datapoints)" },
                    { 2, "Voltage (1 datapoints)" },
                    { 3, "Energy Active (1 datapoints)" },
                    { 4, "Power Active (1 datapoints)" },
                    { 5, "PF Power Factor (1 datapoints)" },
                    { 6, "Capacitance (1 datapoints)" },
                    { 7, "Conductance (1 datapoints)" },
                    { 8, "Electric Charge (1 datapoints)" },
                    { 9, "Electric Current (1 datapoints)" },
                    { 10, "Electric Dipole Moment (1 datapoints)" },
                    { 11, "Electric Displacement (1 datapoints)" },
                    { 12, "Electric Field Strength (1 datapoints)" },
                    { 13, "Electric Flux (1 datapoints)" },
                    { 14, "Power (1 datapoints)" },
                    { 15, "Acceleration (1 datapoints)" },
                    { 16, "Angle (1 datapoints)" },
                    { 17, "Angular Acceleration (1 datapoints)" },
                    { 18, "Acceleration (1 datapoints)" },
                    { 19, "Angle (1 datapoints)" },
                    { 20, "Angular Acceleration (1 datapoints)" },
                    { 21, "Area Density (1 datapoints)" },
                    { 22, "Capacitance (1 datapoints)" },
                    { 23, "Control (1 datapoints)" },
                    { 24, "Curvature (1 datapoints)" },
                    { 25, "Density (1 datapoints)" },
                    { 26, "Diffusion (1 datapoints)" },
                    { 27, "Electrical (1 datapoints)" },
                    { 28, "Energy (1 datapoints)" },
                    { 29, "Force (1 datapoints)" },
                    { 30, "Frequency (1 datapoints)" },
                    { 31, "Function (1 datapoints)" },
                    { 32, "Heat (1 datapoints)" },
                    { 33, "Impedance (1 datapoints)" },
                    { 34, "Length (1 datapoints)" },
                    { 35, "Light (1 datapoints)" },
                    { 36, "Luminance (1 datapoints)" },
                    { 37, "Luminous Emittance (1 datapoints)" },
                    { 38, "Luminous Exitance (1 datapoints)" },
                    { 39, "Luminous Flux (1 datapoints)" },
                    { 40, "Luminous Intensity (1 datapoints)" },
                    { 41, "Magnetic (1 datapoints)" },
                    { 42, "Magnetic Field Strength (1 datapoints)" },
                    { 43, "Mass (1 datapoints)" },
                    { 44, "Modules (1 datapoints)" },
                    { 45, "Momentum (1 datapoints)" },
                    { 46, "Percent (1 datapoints)" },
                    { 47, "Power Factor (1 datapoints)" },
                    { 48, "Pressure (1 datapoints)" },
                    { 49, "Quantity (1 datapoints)" },
                    { 50, "Resistance (1 datapoints)" },
                    { 51, "Radiance (1 datapoints)" },
                    { 52, "Rate Change (1 datapoints)" },
                    { 53, "Reactance (1 datapoints)" },
                    { 54, "Resistivity (1 datapoints)" },
                    { 55, "Solid Angle (1 datapoints)" },
                    { 56, "Sound Intensity (1 datapoints)" },
                    { 57, "Speed (1 datapoints)" },
                    { 58, "Spring Constant (1 datapoints)" },
                    { 59, "Stiffness (1 datapoints)" },
                    { 60, "Surface Tension (1 datapoints)" },
                    { 61, "Temperature (1 datapoints)" },
                    { 62, "Temperature Gradient (1 datapoints)" },
                    { 63, "Thermal Conductivity (1 datapoints)" },
                    { 64, "Thermal Radiation (1 datapoints)" },
                    { 65, "Torque (1 datapoints)" },
                    { 66, "Vapour Density (1 datapoints)" },
                    { 67, "Velocity (1 datapoints)" },
                    { 68, "Vibration (1 datapoints)" },
                    { 69, "Viscosity (1 datapoints)" },
                    { 70, "Voltage (1 datapoints)" },
                    { 71, "Volume (1 datapoints)" },
                    { 72, "Volumetric Flow (1 datapoints)" },
                    { 73, "Weight (1 datapoints)" },
                    { 74, "Work (1 datapoints)" },
                    { 75, "Long (1 datapoints)" },
                    { 76, "Float 2-Octet (1 datapoints)" },
                    { 77, "Time of Day (1 datapoints)" },
                    { 78, "Time (1 datapoints)" },
                    { 79, "Signed Byte (1 datapoints)" },
                    { 80, "Signed Short (1 datapoints)" },
                    { 81, "Signed Integer (1 datapoints)" }
                });
            // Putting back the saved mode makes later statements on this connection again treat an
            // inserted 0 as "generate a value". This must follow the insert, or Id 0 would be
            // renumbered.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_SQL_MODE;");
        }
    }
}
