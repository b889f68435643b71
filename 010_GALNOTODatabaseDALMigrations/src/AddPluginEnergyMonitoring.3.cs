/*
 * Creates and seeds the MySQL table "energymonitoringvalues", whose rows each hang off a month row
 * and may also point to a year-month, day or hour row, and removes it again on rollback. Up runs
 * in a fixed order: it creates the table with its keys, inserts thirty-one fixed rows, then adds
 * one index per foreign-key column. The four principal tables must already exist and hold the
 * month IDs used by the seed rows, or the constraints or inserts fail. Down only drops this table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20210901110415_AddPluginEnergyMonitoring")]
    public partial class AddPluginEnergyMonitoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is an auto-increment identity, yet the seed rows below give it explicit values.
            // EnergyMonthValueID is the one required link; the year-month, day and hour links may
            // be null. CreatedTimeStamp is datetime(6), which keeps microseconds, so any finer
            // tick part of a stored DateTime is beyond the column's precision.
            migrationBuilder.CreateTable(
                name: "energymonitoringvalues",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedTimeStamp = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    ValueID = table.Column<int>(type: "int", nullable: false),
                    Value = table.Column<double>(type: "double", nullable: false),
                    EnergyYearMonthValueID = table.Column<int>(type: "int", nullable: true),
                    EnergyMonthValueID = table.Column<int>(type: "int", nullable: false),
                    EnergyDayValueID = table.Column<int>(type: "int", nullable: true),
                    EnergyHourValueID = table.Column<int>(type: "int", nullable: true),
                    PricePerWh = table.Column<double>(type: "double", nullable: false),
                    Euro = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on ID is also the target of the self-referencing ValueID key
                    // added below.
                    table.PrimaryKey("PK_energymonitoringvalues", x => x.ID);
                    // Because EnergyMonthValueID is not nullable, every row must name an existing
                    // month row. With cascade, deleting that month row also deletes all value rows
                    // that reference it. MySQL caps identifiers at 64 characters, so the longer
                    // constraint names here are cut off and end in a tilde.
                    table.ForeignKey(
                        name: "FK_energymonitoringvalues_energymonitoringmonthvalues_EnergyMo~",
                        column: x => x.EnergyMonthValueID,
                        principalTable: "energymonitoringmonthvalues",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // ValueID points back into this same table. With cascade, deleting a row also
                    // deletes any row whose ValueID names it. Each seed row below sets ValueID
                    // equal to its own ID, so each one references only itself.
                    table.ForeignKey(
                        name: "FK_energymonitoringvalues_energymonitoringvalues_Value_ID",
                        column: x => x.ValueID,
                        principalTable: "energymonitoringvalues",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // This link is nullable, so rows without a year-month row are allowed.
                    // Deleting a referenced year-month row cascades to its value rows.
                    table.ForeignKey(
                        name: "FK_energymonitoringvalues_energymonitoringyearmonthvalues_Ene~",
                        column: x => x.EnergyYearMonthValueID,
                        principalTable: "energymonitoringyearmonthvalues",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // A nullable day link. It is null in every seed row, and deleting a referenced
                    // day row removes its value rows.
                    table.ForeignKey(
                        name: "FK_energymonitoringvalues_energymonitoringdayvalues_EnergyDayV~",
                        column: x => x.EnergyDayValueID,
                        principalTable: "energymonitoringdayvalues",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // A nullable hour link. It is null in every seed row and cascades on delete
                    // like the other links.
                    table.ForeignKey(
                        name: "FK_energymonitoringvalues_energymonitoringhourvalues_EnergyHou~",
                        column: x => x.EnergyHourValueID,
                        principalTable: "energymonitoringhourvalues",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Inserts thirty-one fixed rows with IDs 36 to 66, in the column order listed here
            // rather than the order in which the table declares them. Each value tuple must match
            // that list position by position: the third entry is Euro and the sixth is
            // EnergyMonthValueID. The month IDs used are 36, 12, 24, 26, 61 and 13, and each must
            // already exist in the month table or the insert is rejected. Every row has the same
            // PricePerWh of 1.3e-06. Because the IDs are explicit, later rows added through the
            // identity column will be numbered above these.
            migrationBuilder.InsertData(
                table: "energymonitoringvalues",
                columns: new[] { "ID", "CreatedTimeStamp", "Euro", "EnergyDayValueID", "EnergyHourValueID", "EnergyMonthValueID", "EnergyYearMonthValueID", "PricePerWh", "Value", "ValueID" },
                values: new object[,]
                {
                    { 36, new DateTime(2021, 9, 1, 9, 4, 15, 537, DateTimeKind.Utc).AddTicks(9678), 6.4225, null, null, 36, null, 1.3e-06, 4925.0, 36 },
                    { 37, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(3914), 0.5857, null, null, 36, null, 1.3e-06, 450.0, 37 },
                    { 38, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(3949), 0.00065, null, null, 36, null, 1.3e-06, 0.5, 38 },
                    { 39, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(3964), 0.5856, null, null, 36, null, 1.3e-06, 450.0, 39 },
                    { 40, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(3979), 0.0006, null, null, 36, null, 1.3e-06, 0.5, 40 },
                    { 41, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(3993), 0.5862, null, null, 36, null, 1.3e-06, 450.0, 41 },
                    { 42, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4008), 0.00065, null, null, 36, null, 1.3e-06, 0.5, 42 },
                    { 43, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4022), 0.586, null, null, 36, null, 1.3e-06, 450.0, 43 },
                    { 44, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4036), 0.00065, null, null, 36, null, 1.3e-06, 0.5, 44 },
                    { 45, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4050), 0.0006, null, null, 36, null, 1.3e-06, 0.5, 45 },
                    { 46, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4064), 0.5856, null, null, 36, null, 1.3e-06, 450.0, 46 },
                    { 47, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4079), 0.00065, null, null, 36, null, 1.3e-06, 0.5, 47 },
                    { 48, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4093), 0.5857, null, null, 36, null, 1.3e-06, 450.0, 48 },
                    { 49, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4107), 0.0006, null, null, 36, null, 1.3e-06, 0.5, 49 },
                    { 50, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4134), 0.5856, null, null, 36, null, 1.3e-06, 450.0, 50 },
                    { 51, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4148), 0.0006, null, null, 36, null, 1.3e-06, 0.5, 51 },
                    { 52, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4162), 0.5856, null, null, 36, null, 1.3e-06, 450.0, 52 },
                    { 53, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4176), 0.00065, null, null, 36, null, 1.3e-06, 0.5, 53 },
                    { 54, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4190), 0.5857, null, null, 36, null, 1.3e-06, 450.0, 54 },
                    { 55, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4205), 0.00065, null, null, 36, null, 1.3e-06, 0.5, 55 },
                    { 56, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4219), 150.0, null, null, 12, null, 1.3e-06, 115300000.0, 56 },
                    { 57, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4235), 524.5115, null, null, 24, null, 1.3e-06, 403470000.0, 57 },
                    { 58, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4257), 364.1054, null, null, 26, null, 1.3e-06, 280081931.0, 58 },
                    { 59, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4270), 0.0008, null, null, 61, null, 1.3e-06, 0.0, 59 },
                    { 60, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4284), 0.5846, null, null, 36, null, 1.3e-06, 449.25, 60 },
                    { 61, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4299), 0.0007, null, null, 36, null, 1.3e-06, 0.5, 61 },
                    { 62, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4313), 0.5867, null, null, 36, null, 1.3e-06, 450.0, 62 },
                    { 63, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4327), 0.0006, null, null, 36, null, 1.3e-06, 0.5, 63 },
                    { 64, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4341), 0.5856, null, null, 36, null, 1.3e-06, 449.25, 64 },
                    { 65, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4355), 0.2929, null, null, 13, null, 1.3e-06, 224700000.0, 65 },
                    { 66, new DateTime(2021, 9, 1, 9, 4, 15, 538, DateTimeKind.Utc).AddTicks(4370), 0.294, null, null, 13, null, 1.3e-06, 226500000.0, 66 }
                });

            // One index is created for each of the five foreign-key columns. Joins and cascade
            // deletes from the principal tables can then find matching rows without scanning the
            // whole table.
            migrationBuilder.CreateIndex(
                name: "IX_energymonitoringvalues_EnergyDayValueID",
                table: "energymonitoringvalues",
                column: "EnergyDayValueID");

            // Indexes lookups by hour row. The column is nullable, and null entries are allowed in
            // the index.
            migrationBuilder.CreateIndex(
                name: "IX_energymonitoringvalues_EnergyHourValueID",
                table: "energymonitoringvalues",
                column: "EnergyHourValueID");

            // Indexes the required month link, which every seed row fills in.
            migrationBuilder.CreateIndex(
                name: "IX_energymonitoringvalues_EnergyMonthValueID",
                table: "energymonitoringvalues",
                column: "EnergyMonthValueID");

            // Indexes the nullable year-month link.
            migrationBuilder.CreateIndex(
                name: "IX_energymonitoringvalues_EnergyYearMonthValueID",
                table: "energymonitoringvalues",
                column: "EnergyYearMonthValueID");

            // Indexes the self-referencing ValueID, so a cascade delete within this table can find
            // the rows that point to a deleted ID.
            migrationBuilder.CreateIndex(
                name: "IX_energymonitoringvalues_ValueID",
                table: "energymonitoringvalues",
                column: "ValueID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its foreign keys, indexes and seeded rows. The
            // principal tables are left as they were.
            migrationBuilder.DropTable(
                name: "energymonitoringvalues");
        }
    }
}
