/*
 * Up creates two history tables keyed by an auto-increment bigint Id, one holding a single int
 * value per sample (binary_history_data) and one holding Max, Min and Avg doubles plus an optional
 * sensor sub type (history_data), and a lookup table shl$sensor_sub_type seeded with three rows.
 * It then indexes both history tables on device guid plus timestamp. No foreign key links
 * history_data.SensorSubType to the lookup table, so that column accepts any int or null. Down
 * drops the three tables, which also removes their indexes and seeded rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class HistoryDataAndSensorSubTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The IdentityColumn annotation makes MySQL generate Id as AUTO_INCREMENT.
            // shl_device_guid is varchar(36), the length of a GUID in hyphenated text form, and it
            // is nullable, so a sample can carry no device.
            migrationBuilder.CreateTable(
                name: "binary_history_data",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    BinaryValue = table.Column<int>(type: "int", nullable: false),
                    HistoryExecutionTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_binary_history_data", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Every aggregate column (MaxValue, MinValue, AvgValue) and the timestamp is NOT NULL,
            // so each row must supply all three values. SensorSubType is the only nullable value
            // column.
            migrationBuilder.CreateTable(
                name: "history_data",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_guid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    SensorSubType = table.Column<int>(type: "int", nullable: true),
                    MaxValue = table.Column<double>(type: "double", nullable: false),
                    MinValue = table.Column<double>(type: "double", nullable: false),
                    AvgValue = table.Column<double>(type: "double", nullable: false),
                    HistoryExecutionTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_history_data", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id has no value-generation annotation, so every row must supply its own id, as the
            // InsertData below does.
            migrationBuilder.CreateTable(
                name: "shl$sensor_sub_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(500)", maxLength: 500, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl$sensor_sub_type", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.InsertData(
                table: "shl$sensor_sub_type",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "Illuminance" },
                    { 4, "Misc" },
                    { 13, "Color" }
                });

            // The device column leads the composite index, so a query for one device over a time
            // range can seek it. A query filtering only on HistoryExecutionTimeStamp cannot use
            // the leading column.
            migrationBuilder.CreateIndex(
                name: "IX_binary_history_data_shl_device_guid_HistoryExecutionTimeStamp",
                table: "binary_history_data",
                columns: new[] { "shl_device_guid", "HistoryExecutionTimeStamp" });

            migrationBuilder.CreateIndex(
                name: "IX_history_data_shl_device_guid_HistoryExecutionTimeStamp",
                table: "history_data",
                columns: new[] { "shl_device_guid", "HistoryExecutionTimeStamp" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The tables have no foreign keys between them, so the drop order does not matter.
            migrationBuilder.DropTable(
                name: "binary_history_data");

            migrationBuilder.DropTable(
                name: "history_data");

            migrationBuilder.DropTable(
                name: "shl$sensor_sub_type");
        }
    }
}
