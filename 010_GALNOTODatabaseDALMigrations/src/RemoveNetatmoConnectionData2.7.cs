/*
 * Entity Framework Core migration for MySQL that creates a key/value table of outdoor station
 * options, indexes it by station id and seeds it with 55 rows. Down removes the table again. Up
 * must run its steps in order: the table is created first, because both the index and the seed
 * rows depend on it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221031102328_RemoveNetatmoConnectionData2")]
    public partial class RemoveNetatmoConnectionData2 : Migration
    {
        /// <summary>
        /// Applies the migration. It runs three builder operations: create the table, add one
        /// index, then insert fixed seed rows with explicit IDs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row holds one option as a pair of strings, OptionId and OptionValue, so numeric
            // readings are stored as text. Every text column is nullable and uses utf8mb3 with
            // general_ci collation, with lengths of 250 or 50 characters. ID is an auto-increment
            // identity column. Timestamp is a non-null smallint that defaults to 0 when an insert
            // leaves it out.
            migrationBuilder.CreateTable(
                name: "TBSOutdoorStationExternalData",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    OutdoorStationName = table.Column<string>(type: "varchar(250) CHARACTER SET utf8mb3 COLLATE utf8mb3_general_ci", maxLength: 250, nullable: true),
                    OutDoorStationId = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb3 COLLATE utf8mb3_general_ci", maxLength: 50, nullable: true),
                    OptionId = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb3 COLLATE utf8mb3_general_ci", maxLength: 50, nullable: true),
                    OptionValue = table.Column<string>(type: "varchar(50) CHARACTER SET utf8mb3 COLLATE utf8mb3_general_ci", maxLength: 50, nullable: true),
                    Timestamp = table.Column<short>(type: "smallint(2)", nullable: false, defaultValueSql: "'0'")
                },
                constraints: table =>
                {
                    // MySQL always names a table's primary key index PRIMARY, so this name matches
                    // what the server reports.
                    table.PrimaryKey("PRIMARY", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The index name is split across two concatenated literals, which form one string at
            // compile time. The index is non-unique because unique is not requested. It must stay
            // non-unique, since the seed data repeats the same OutDoorStationId on many rows.
            // Although the name mentions a foreign key, this migration creates only the index and
            // no foreign key constraint.
            migrationBuilder.CreateIndex(
                name: "TBSOutdoorStationExternalData_FK_TBSOutdoorStationExternalData_TBC" +
                "onnectionData",
                table: "TBSOutdoorStationExternalData",
                column: "OutDoorStationId");

            // Seed rows fall into two groups. Rows with a non-null OutDoorStationId belong to one
            // of two station ids. Rows 5–34 and 36 have a null station id, so they are not
            // attached to any station. The same OptionId can appear in both groups; for example,
            // "Humidity" is row 17 with a null id and row 45 with the first station's id. For this
            // reason, OptionId alone does not identify a row. Only rows 1 and 2 set
            // OutdoorStationName, and every row sets Timestamp to 0 explicitly.
            migrationBuilder.InsertData(
                table: "TBSOutdoorStationExternalData",
                columns: new[] { "ID", "OptionId", "OptionValue", "OutDoorStationId", "OutdoorStationName", "Timestamp" },
                values: new object[,]
                {
                    { 1, "options.title", "Sample Street 8", "02:00:00:00:00:01", "Demo Entrance", (short)0 },
                    { 2, "options.title", "Sample Street 30", "02:00:00:00:00:02", "Demo Exit", (short)0 },
                    { 3, "settings.signalStrength", "100", "02:00:00:00:00:01", null, (short)0 },
                    { 4, "settings.signalStrength", "86", "02:00:00:00:00:02", null, (short)0 },
                    { 5, "Rain", "failed to retrieve data", null, null, (short)0 },
                    { 6, "RainGauge", "failed to retrieve data", null, null, (short)0 },
                    { 7, "Temp", "-0.9900", null, null, (short)0 },
                    { 8, "Expert", "false", null, null, (short)0 },
                    { 9, "Health", "82", null, null, (short)0 },
                    { 10, "TempTrend", "stable", null, null, (short)0 },
                    { 11, "WindAngle", "290", null, null, (short)0 },
                    { 12, "WindSpeed", "18", null, null, (short)0 },
                    { 13, "WindTemp", "-4.9000", null, null, (short)0 },
                    { 14, "WindTrend", "down", null, null, (short)0 },
                    { 15, "WindGust", "40", null, null, (short)0 },
                    { 16, "WindGustAngle", "290", null, null, (short)0 },
                    { 17, "Humidity", "84", null, null, (short)0 },
                    { 18, "DateMaxTemp", "1666640400", null, null, (short)0 },
                    { 19, "DateMinTemp", "1666598107", null, null, (short)0 },
                    { 20, "MinTemp", "-3.5000", null, null, (short)0 },
                    { 21, "MaxTemp", "2.6000", null, null, (short)0 },
                    { 22, "dashboard.cumulative", "0.5000", null, null, (short)0 },
                    { 23, "dashboard.rain", "0.5000", null, null, (short)0 },
                    { 24, "dashboard.sum1", "0.5000", null, null, (short)0 },
                    { 25, "dashboard.sum24", "0.5000", null, null, (short)0 },
                    { 26, "GatewayStatusMessage", "connected", null, null, (short)0 },
                    { 27, "location.city", "Sampletown", null, null, (short)0 },
                    { 28, "location.country", "AT", null, null, (short)0 },
                    { 29, "location.altitude", "401", null, null, (short)0 },
                    { 30, "location.latitude", "47.00000", null, null, (short)0 },
                    { 31, "location.longitude", "13.00000", null, null, (short)0 },
                    { 32, "location.timezone", "Europe/Vienna", null, null, (short)0 },
                    { 33, "Type", "NAGateway", null, null, (short)0 },
                    { 34, "Sync", "genuine", null, null, (short)0 },
                    { 35, "dashboard.cumulative", "0.0000", "02:00:00:00:00:01", null, (short)0 },
                    { 36, "GatewayStatus", "onl", null, null, (short)0 },
                    { 37, "Rain60min", "0", "02:00:00:00:00:01", null, (short)0 },
                    { 38, "Rain24h", "0", "02:00:00:00:00:01", null, (short)0 },
                    { 39, "WindTrend", "-", "02:00:00:00:00:01", null, (short)0 },
                    { 40, "WindGustAngle", "290", "02:00:00:00:00:01", null, (short)0 },
                    { 41, "GustAngle", "290", "02:00:00:00:00:01", null, (short)0 },
                    { 42, "WindStrength", "18", "02:00:00:00:00:01", null, (short)0 },
                    { 43, "WindAngle", "290", "02:00:00:00:00:01", null, (short)0 },
                    { 44, "GustStrength", "40", "02:00:00:00:00:01", null, (short)0 },
                    { 45, "Humidity", "84", "02:00:00:00:00:01", null, (short)0 },
                    { 46, "TempTrend", "stable", "02:00:00:00:00:01", null, (short)0 },
                    { 47, "type", "150", "02:00:00:00:00:01", null, (short)0 },
                    { 48, "sum_rain_24", "0.5000", "02:00:00:00:00:01", null, (short)0 },
                    { 49, "DateMaxTemp", "21:00", "02:00:00:00:00:01", null, (short)0 },
                    { 50, "MinTemp", "-3.5000", "02:00:00:00:00:01", null, (short)0 },
                    { 51, "sum_rain_1", "0.5000", "02:00:00:00:00:01", null, (short)0 },
                    { 52, "MaxTemp", "2.6000", "02:00:00:00:00:01", null, (short)0 },
                    { 53, "DateMinTemp", "09:15", "02:00:00:00:00:01", null, (short)0 },
                    { 54, "Temperature", "-0.9900", "02:00:00:00:00:01", null, (short)0 },
                    { 55, "rain", "0", "02:00:00:00:00:01", null, (short)0 }
                });
        }

        /// <summary>
        /// Reverts the migration by dropping the whole table. The seeded rows and any rows added
        /// later are deleted along with it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes the index created in Up, so no separate DropIndex
            // call is needed.
            migrationBuilder.DropTable(
                name: "TBSOutdoorStationExternalData");
        }
    }
}
