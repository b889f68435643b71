using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Migration to add the EnergyMonitoringSetup table to the database.
    /// This table stores configuration data for energy monitoring, such as
    /// meter readings, costs, and topping starting dates.
    /// </summary>
    /// <remarks>
    /// The table records the reading ID, the value of the reading, the unit,
    /// the start date, costs, per-year costs, and the date when the topping 
    /// starts. It also creates an index on the reading ID for efficient querying.
    /// </remarks>
    [DbContext(typeof(YouviEntities))]
    [Migration("20250317141100_AddEnergyMonitoringSetupTable")]
    public partial class AddEnergyMonitoringSetupTable : Migration
    {
        /// <summary>
        /// Defines the creation of the EnergyMonitoringSetup table.
        /// This table is used to store energy monitoring configuration data,
        /// including meter readings, cost information, and topping dates.
        /// </summary>
        /// <remarks>
        /// The table includes an identity column for IdEnergyMonitoringSetup,
        /// which serves as the primary key. Columns for ReadingId, ReadingValue,
        /// Unit, StartDate, TcostsCent, TcostsPerYearCent, and ToppingStartingDate
        /// are also defined with appropriate constraints and default values.
        /// An index is created on the ReadingId column for efficient querying.
        /// </remarks>
        /// <param name="migrationBuilder">The MigrationBuilder used to construct the table.</param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ReadingValue is stored as text, so its default is the string "0" and not a number.
            // The cost columns are whole cents in an int, so 1250 means 12.50 and the largest
            // amount is about 21.4 million in currency units. Their defaults are given as SQL
            // literals, which lets rows inserted outside EF Core get 0 as well.
            migrationBuilder.CreateTable(
                name: "EnergyMonitoringSetup",
                columns: table => new
                {
                    IdEnergyMonitoringSetup = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ReadingId = table.Column<int>(type: "int", nullable: false),
                    ReadingValue = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: true, defaultValue: "0"),
                    Unit = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true, defaultValue: "kWh"),
                    StartDate = table.Column<DateTime>(type: "datetime(0)", nullable: true),
                    TcostsCent = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'0'"),
                    TcostsPerYearCent = table.Column<int>(type: "int", nullable: false, defaultValueSql: "'0'"),
                    ToppingStartingDate = table.Column<DateTime>(type: "datetime(0)", nullable: true)
                },
                constraints: table =>
                {
                    // MySQL always names a primary key "PRIMARY", so this name matches what the
                    // server reports and keeps the model in step with the database.
                    table.PrimaryKey("PRIMARY", x => x.IdEnergyMonitoringSetup);
                })
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // The index is unique, so each ReadingId can appear in only one row of this table. A
            // second insert with the same ReadingId fails, and so does applying this migration to
            // a table that already holds duplicate ReadingId values.
            migrationBuilder.CreateIndex(
                name: "ReadingId",
                table: "EnergyMonitoringSetup",
                column: "ReadingId",
                unique: true);
        }
    }
}
