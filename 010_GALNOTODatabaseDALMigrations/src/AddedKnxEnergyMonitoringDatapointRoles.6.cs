/*
 * Sets up storage for KNX energy-monitoring datapoints on MySQL: a lookup table of datapoint type
 * strings, a datapoint table that can point at it, the type seed rows, and indexes on the
 * datapoint table. The steps follow the order the constraints need. The lookup table is created
 * before the table whose foreign key references it, and its rows are inserted only after it
 * exists. The unique indexes are added while the datapoint table is still empty, so they cannot
 * fail on existing duplicates.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedKnxEnergyMonitoringDatapointRoles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-increment identity column, but the seed below supplies every Id
            // explicitly. Type is required and capped at 11 characters, so a longer type string is
            // rejected by the column rather than stored.
            migrationBuilder.CreateTable(
                name: "KNXDatapointTypes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<string>(type: "varchar(11) CHARACTER SET utf8mb4", maxLength: 11, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key makes each seeded Id unique. A repeated Id in the seed would
                    // abort the insert, although repeated Type strings are accepted.
                    table.PrimaryKey("PK_KNXDatapointTypes", x => x.Id);
                })
            .Annotation("MySQL:Charset", "utf8mb4");

            // Name (at most 20 characters) and the flag Flag1 are required, while Description (at
            // most 80), KNXAddress, KNXDatapointTypeId and Flag2 may be null. The three role and
            // device id columns are non-null ints that get no foreign key here, so the database
            // only requires a value and does not check it against any other table at this step.
            migrationBuilder.CreateTable(
                name: "KNXEnergyMonitoringDatapoints",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(20) CHARACTER SET utf8mb4", maxLength: 20, nullable: false),
                    Description = table.Column<string>(type: "varchar(80) CHARACTER SET utf8mb4", maxLength: 80, nullable: true),
                    KNXAddress = table.Column<int>(type: "int", nullable: true),
                    KNXDatapointTypeId = table.Column<int>(type: "int", nullable: true),
                    Flag1 = table.Column<short>(type: "smallint", nullable: false),
                    Flag2 = table.Column<short>(type: "smallint", nullable: true),
                    KnxEnergyMonitoringRoleId = table.Column<int>(type: "int", nullable: false),
                    EnergyMonitoringDeviceTypesId = table.Column<int>(type: "int", nullable: false),
                    KnxEnergyMonitoringDeviceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is an identity column, so inserted datapoints get keys from MySQL unless
                    // a value is supplied.
                    table.PrimaryKey("PK_KNXEnergyMonitoringDatapoints", x => x.Id);
                    // Because KNXDatapointTypeId is nullable, a datapoint may have no type. A
                    // non-null value must match an existing KNXDatapointTypes.Id. No onDelete is
                    // passed, so the referential action is NoAction, and deleting a type row that
                    // a datapoint still references is refused. The constraint name is exactly 64
                    // characters ending in "~", which is MySQL's identifier limit, so anything
                    // that refers to it must use that exact string.
                    table.ForeignKey(
                        name: "FK_KNXEnergyMonitoringDatapoints_KNXDatapointTypes_KNXDatapoint~",
                        column: x => x.KNXDatapointTypeId,
                        principalTable: "KNXDatapointTypes",
                        principalColumn: "Id");
                })
            .Annotation("MySQL:Charset", "utf8mb4");

            // This index is not unique, so many datapoints can share one type. It speeds up joins
            // and lookups from a type to its datapoints, and it also serves the foreign key on
            // this column.
            migrationBuilder.CreateIndex(
                name: "IX_KNXEnergyMonitoringDatapoints_KNXDatapointTypeId",
                table: "KNXEnergyMonitoringDatapoints",
                column: "KNXDatapointTypeId");

            // Ids are given explicitly, so rows land on these exact keys whatever order they are
            // listed in; KNXDatapointTypeId values elsewhere refer to them directly. Type has no
            // unique index, and some strings appear under two ids (DPT_7.012 as 20 and 22,
            // DPT_10.001 as 186 and 210, DPT_17.005 as 216 and 217, DPT_17.006 as 218 and 219). A
            // lookup by Type can therefore match more than one row. The ids are not contiguous
            // either, for example 13 to 26, then 136 onward. Each Type must fit varchar(11):
            // "DPT_13.1200" is the longest at 11 characters.
            migrationBuilder.InsertData(
                table: "KNXDatapointTypes",
                columns: new[] { "Id", "Type" },
                values: new object[,]
                {
                    { 1, "DPT_1.001" },
                    { 2, "DPT_1.002" },
                    { 3, "DPT_1.003" },
                    { 4, "DPT_1.004" },
                    { 5, "DPT_1.005" },
                    { 6, "DPT_1.006" },
                    { 7, "DPT_1.007" },
                    { 8, "DPT_1.008" },
                    { 9, "DPT_1.009" },
                    { 10, "DPT_1.010" },
                    { 11, "DPT_1.011" },
                    { 12, "DPT_1.012" },
                    { 13, "DPT_2.001" },
                    { 14, "DPT_3.007" },
                    { 15, "DPT_4.002" },
                    { 26, "DPT_16.001" },
                    { 25, "DPT_8.012" },
                    { 24, "DPT_8.011" },
                    { 23, "DPT_8.010" },
                    { 22, "DPT_7.012" },
                    { 21, "DPT_7.011" },
                    { 20, "DPT_7.012" },
                    { 19, "DPT_7.010" },
                    { 18, "DPT_7.001" },
                    { 17, "DPT_6.010" },
                    { 16, "DPT_6.001" },
                    { 172, "DPT_17.001" },
                    { 171, "DPT_14.080" },
                    { 170, "DPT_14.073" },
                    { 169, "DPT_14.072" },
                    { 168, "DPT_14.059" },
                    { 167, "DPT_14.058" },
                    { 166, "DPT_14.056" },
                    { 165, "DPT_14.044" },
                    { 164, "DPT_14.043" },
                    { 163, "DPT_14.042" },
                    { 162, "DPT_14.041" },
                    { 161, "DPT_14.037" },
                    { 160, "DPT_14.033" },
                    { 159, "DPT_14.032" },
                    { 158, "DPT_14.031" },
                    { 175, "DPT_17.002" },
                    { 157, "DPT_14.030" },
                    { 155, "DPT_14.028" },
                    { 154, "DPT_14.027" },
                    { 153, "DPT_14.024" },
                    { 152, "DPT_14.023" },
                    { 151, "DPT_14.022" },
                    { 150, "DPT_14.020" },
                    { 149, "DPT_14.019" },
                    { 148, "DPT_14.018" },
                    { 147, "DPT_14.017" },
                    { 146, "DPT_14.016" },
                    { 145, "DPT_14.015" },
                    { 144, "DPT_14.012" },
                    { 143, "DPT_14.011" },
                    { 142, "DPT_14.010" },
                    { 139, "DPT_14.007" },
                    { 156, "DPT_14.029" },
                    { 176, "DPT_17.003" },
                    { 136, "DPT_14.005" },
                    { 173, "DPT_14.081" },
                    { 186, "DPT_10.001" },
                    { 187, "DPT_11.001" },
                    { 188, "DPT_12.001" },
                    { 189, "DPT_13.001" },
                    { 190, "DPT_13.010" },
                    { 191, "DPT_13.011" },
                    { 192, "DPT_13.012" },
                    { 193, "DPT_13.013" },
                    { 194, "DPT_13.014" },
                    { 195, "DPT_13.015" },
                    { 196, "DPT_13.016" },
                    { 197, "DPT_13.100" },
                    { 140, "DPT_14.008" },
                    { 198, "DPT_13.1200" },
                    { 200, "DPT_15.000" },
                    { 201, "DPT_16.000" },
                    { 234, "DPT_234" },
                    { 203, "DPT_X" },
                    { 204, "DPT_Y" },
                    { 205, "DPT_Z" },
                    { 206, "DPT_238.600" },
                    { 207, "DPT_251.600" },
                    { 211, "DPT_237.600" },
                    { 199, "DPT_14.009" },
                    { 212, "DPT_16.002" },
                    { 217, "DPT_17.005" },
                    { 210, "DPT_10.001" },
                    { 220, "DPT_18.1" },
                    { 219, "DPT_17.006" },
                    { 218, "DPT_17.006" },
                    { 216, "DPT_17.005" },
                    { 215, "DPT_17.004" },
                    { 214, "DPT_201" },
                    { 213, "DPT_16.004" },
                    { 209, "DPT_9.002" },
                    { 208, "DPT_252.600" },
                    { 202, "DPT_225" },
                    { 174, "DPT_14.076" }
                });

            // A unique index on a nullable column lets any number of datapoints have a NULL
            // address in MySQL. Two datapoints with the same non-null address make the second
            // insert or update fail with a duplicate-key error.
            migrationBuilder.CreateIndex(
                name: "IX_KNXEnergyMonitoringDatapoints_KNXAddress",
                table: "KNXEnergyMonitoringDatapoints",
                column: "KNXAddress",
                unique: true);

            // Name is required and must be unique across datapoints, with equality judged by the
            // column's utf8mb4 collation. The table was created empty in this same method, and the
            // seed rows went into KNXDatapointTypes instead, so building this index cannot hit
            // duplicate names.
            migrationBuilder.CreateIndex(
                name: "IX_KNXEnergyMonitoringDatapoints_Name",
                table: "KNXEnergyMonitoringDatapoints",
                column: "Name",
                unique: true);
        }
    }
}
