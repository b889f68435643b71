/*
 * Creates AggregatedData, which holds per-device summary rows: minimum, maximum and average values
 * for counters, battery level and device value, keyed by ShlIdent and a TimeHorizon number.
 * Separate indexes on those two columns support lookups by device or by horizon. Down drops the
 * table with all its rows.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every numeric column defaults to 0 in the database, so an insert that sets only
            // ShlIdent, TimeHorizon and Flags gets zeros for all statistics. Flags is longtext,
            // not null and has no default, so every insert must supply it.
            migrationBuilder.CreateTable(
                name: "AggregatedData",
                columns: table => new
                {
                    AggregatedDataId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlIdent = table.Column<int>(type: "int", nullable: false),
                    TimeHorizon = table.Column<int>(type: "int", nullable: false),
                    MaxVal = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    MinVal = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    MaxDoorCounter = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    MinDoorCounter = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    MaxCaseIntrusionCounter = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    MinCaseIntrusionCounter = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    MaxBatteryLevel = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    MinBatteryLevel = table.Column<int>(type: "int", nullable: false, defaultValueSql: "0"),
                    AvgBatteryLevel = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    MaxDeviceValue = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    MinDeviceValue = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    AvgDeviceValue = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    MeanKinetic = table.Column<double>(type: "double", nullable: false, defaultValueSql: "0"),
                    Flags = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3"),
                    CreatedByTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()"),
                    LastChangedTimestamp = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "NOW()")
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("Relational:ColumnType", "datetime")
                },
                constraints: table =>
                {
                    // AggregatedDataId auto-increments. No unique key covers ShlIdent with
                    // TimeHorizon, so several rows per device and horizon are allowed.
                    table.PrimaryKey("PK_AggregatedData", x => x.AggregatedDataId);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // ShlIdent_INDEX also names an index on ShlDevice_ValueTypes. MySQL scopes index names
            // per table, so the two do not clash.
            migrationBuilder.CreateIndex(
                name: "ShlIdent_INDEX",
                table: "AggregatedData",
                column: "ShlIdent");

            // The two single-column indexes are independent. A query filtering on both device and
            // horizon can use only one of them at a time.
            migrationBuilder.CreateIndex(
                name: "TimeHorizon_INDEX",
                table: "AggregatedData",
                column: "TimeHorizon");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all aggregated rows and both indexes.
            migrationBuilder.DropTable(
                name: "AggregatedData");
        }
    }
}
