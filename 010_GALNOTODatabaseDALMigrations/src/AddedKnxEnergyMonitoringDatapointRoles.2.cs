/*
 * Creates the EnergyMonitoring table with one row per function that appears in the energy
 * consumption or production tables, each row holding four nullable datapoint references. Up builds
 * the table with its function foreign key and its datapoint indexes, then inserts the rows. It
 * fills each datapoint column by copying a record id from the source table and then swapping it
 * for the matching knxdatapoint JsonId. Only after that does it add the unique index on FunctionId
 * and the datapoint foreign keys, so the constraints never see the interim record ids. Down drops
 * the table together with its data.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedKnxEnergyMonitoringDatapointRoles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // JsonId is an identity column, so the INSERT below can leave it out and MySQL numbers
            // the rows. FunctionId is required, while DisplayName and all four datapoint columns
            // are nullable. No statement in Up writes DisplayName, so it stays null.
            migrationBuilder.CreateTable(
                name: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                columns: table => new
                {
                    JsonId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FunctionId = table.Column<int>(type: "int", nullable: false),
                    DisplayName = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    ConsumptionDataPoint = table.Column<short>(type: "smallint", nullable: true, comment: "0xIIIA, where I=ID, A=Address"),
                    ConsumptionMasterDataPoint = table.Column<short>(type: "smallint", nullable: true, comment: "0xIIIA, where I=ID, A=Address"),
                    ConsumptionSlaveDataPoint = table.Column<short>(type: "smallint", nullable: true, comment: "0xIIIA, where I=ID, A=Address"),
                    ProductionDataPoint = table.Column<short>(type: "smallint", nullable: true, comment: "0xIIIA, where I=ID, A=Address")
                },
                constraints: table =>
                {
                    // The JsonId primary key and the function foreign key are the only constraints
                    // in force while the rows are loaded.
                    table.PrimaryKey("PK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring", x => x.JsonId);
                    // With cascade delete, removing a KnxFunction row removes its EnergyMonitoring
                    // row. Because this key exists before the INSERT, every inserted FunctionId
                    // must already exist in KnxFunction.Id, and this is also why each row later
                    // matches in joins on FunctionId.
                    table.ForeignKey(
                        name: "FK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_KnxFunction",
                        column: x => x.FunctionId,
                        principalTable: SchemaBuilder._DATABASE_TABLE_PREFIX + "KnxFunction",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // These are non-unique indexes on the datapoint columns, created up front. MySQL can
            // use them for the foreign keys added at the end instead of creating its own.
            migrationBuilder.CreateIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ConsumptionDataPoint");

            migrationBuilder.CreateIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionMasterDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ConsumptionMasterDataPoint");

            migrationBuilder.CreateIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionSlaveDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ConsumptionSlaveDataPoint");

            // This is the last of the four datapoint indexes; each one exists before any data is
            // written to its column.
            migrationBuilder.CreateIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ProductionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ProductionDataPoint");

            // Create one row per function that has energy consumption or production data
            migrationBuilder.Sql($@"
INSERT INTO {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring (FunctionId)
SELECT KnxFunctionId FROM {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption
UNION
SELECT KnxFunctionId FROM {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyProduction
");

            // Fill the ConsumptionDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption.KnxFunctionId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption.ConsumptionDataPoint
");

            // Fill the ConsumptionMasterDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption.KnxFunctionId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionMasterDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption.MasterConsumptionDataPoint
");

            // Fill the ConsumptionSlaveDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption.KnxFunctionId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionSlaveDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyConsumption.SlaveConsumptionDataPoint
");

            // Fill the ProductionDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyProduction ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyProduction.KnxFunctionId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ProductionDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxEnergyProduction.ProductionDataPoint
");

            // Fill the FK_Table_EnergyMonitoring_ConsumptionDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");

            // Fill the FK_Table_EnergyMonitoring_ConsumptionMasterDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionMasterDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionMasterDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");

            // Fill the FK_Table_EnergyMonitoring_ConsumptionSlaveDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionSlaveDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionSlaveDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");

            // Fill the FK_Table_EnergyMonitoring_ProductionDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ProductionDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ProductionDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");


            // The unique index is built only after the INSERT, which takes KnxFunctionId from both
            // energy tables with UNION. UNION removes duplicates, so a function listed in both
            // tables gets a single row and the index can be created. Creating the index fails if
            // any FunctionId occurs in more than one row.
            migrationBuilder.CreateIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_FunctionId",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "FunctionId",
                unique: true);

            // Foreign keys are added only after the columns hold JsonIds. With checks on, each key
            // requires every non-null value in its column to match a KnxDataPoint.JsonId, so a
            // value left as an unmatched record id makes this step fail. No delete action is
            // given.
            migrationBuilder.AddForeignKey(
                name: "FK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ConsumptionDataPoint",
                principalTable: SchemaBuilder._DATABASE_TABLE_PREFIX + "KnxDataPoint",
                principalColumn: "JsonId");

            // The same constraint applies to the master column, which was filled from
            // MasterConsumptionDataPoint and then translated.
            migrationBuilder.AddForeignKey(
                name: "FK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionMasterDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ConsumptionMasterDataPoint",
                principalTable: SchemaBuilder._DATABASE_TABLE_PREFIX + "KnxDataPoint",
                principalColumn: "JsonId");

            // The same constraint applies to the slave column.
            migrationBuilder.AddForeignKey(
                name: "FK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionSlaveDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ConsumptionSlaveDataPoint",
                principalTable: SchemaBuilder._DATABASE_TABLE_PREFIX + "KnxDataPoint",
                principalColumn: "JsonId");

            // The same constraint applies to the production column, which was filled from
            // knxEnergyProduction rather than knxEnergyConsumption.
            migrationBuilder.AddForeignKey(
                name: "FK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ProductionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "ProductionDataPoint",
                principalTable: SchemaBuilder._DATABASE_TABLE_PREFIX + "KnxDataPoint",
                principalColumn: "JsonId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its rows, indexes and foreign keys together; the source
            // energy tables and knxdatapoint are not touched.
            migrationBuilder.DropTable(
                name: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");
        }
    }
}
