/*
 * Reworks the EnergyMonitoring table so that its four existing datapoint columns hold display
 * datapoints, while a new set of columns under the old names holds the source datapoints. Up frees
 * the old names by renaming the columns and their indexes, then adds nullable smallint columns
 * under those names. It then fills both sets with SQL: each value is first copied from its source
 * table as a record id, then swapped for the matching knxdatapoint JsonId. Foreign key checks are
 * switched off only while the renamed display columns are rewritten. Down drops the added columns
 * and renames the rest back, and both methods drop the primary key on JsonId first and add it back
 * last.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220415120336_AddedEnergyMonitoringDisplayState")]
    public class AddedEnergyMonitoringDisplayState : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is dropped before any other change and rebuilt on the same JsonId column at
            // the end of Up. The table therefore leaves this method with the same primary key it
            // started with.
            migrationBuilder.DropPrimaryKey(
                name: "PK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");

            // The four renames must run before the AddColumn calls below, because the new columns
            // reuse exactly these names, and adding first would collide with the existing columns.
            // A rename keeps the column's data, so ProductionDisplayDataPoint still holds the old
            // production values until the display updates further down overwrite them.
            migrationBuilder.RenameColumn(
                name: "ProductionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ProductionDisplayDataPoint");

            // The slave consumption column is renamed in the same way; its values survive the
            // rename and are replaced later from KnxFunction.SlaveDisplayDataPointId.
            migrationBuilder.RenameColumn(
                name: "ConsumptionSlaveDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ConsumptionSlaveDisplayDataPoint");

            // The master consumption column is renamed in the same way; its values are later
            // replaced from KnxFunction.MasterDisplayDataPointId.
            migrationBuilder.RenameColumn(
                name: "ConsumptionMasterDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ConsumptionMasterDisplayDataPoint");

            // The plain consumption column is renamed last; its values are later replaced from
            // KnxFunction.DisplayDataPointId.
            migrationBuilder.RenameColumn(
                name: "ConsumptionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ConsumptionDisplayDataPoint");

            // Index names are changed to follow the new column names, keeping the IX_, prefix,
            // EnergyMonitoring_, column pattern used when they were created. The columns stay
            // indexed throughout; only the name changes, for example from ..._ProductionDataPoint
            // to ..._ProductionDisplayDataPoint.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ProductionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ProductionDisplayDataPoint");

            // The slave consumption index keeps indexing the same, now renamed, column under a
            // name that matches it.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionSlaveDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionSlaveDisplayDataPoint");

            // The master consumption index is renamed in the same way, so that the next migration
            // can find it by the new column name.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionMasterDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionMasterDisplayDataPoint");

            // After this rename none of the old IX_..._DataPoint index names remain on the table,
            // and the new columns added below get no index.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionDisplayDataPoint");
                        

            // Each new column is nullable, so every existing row starts with null in it, and only
            // rows matched by the joins below receive a value. Unlike the renamed columns, these
            // columns carry no index or foreign key, so no check applies while they are filled.
            migrationBuilder.AddColumn<short>(
                name: "ConsumptionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                type: "smallint",
                nullable: true,
                comment: "0xIIIA, where I=ID, A=Address");

            // The master column is filled from knxEnergyConsumption.MasterConsumptionDataPoint,
            // not from a column of the same name.
            migrationBuilder.AddColumn<short>(
                name: "ConsumptionMasterDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                type: "smallint",
                nullable: true,
                comment: "0xIIIA, where I=ID, A=Address");

            // The slave column is filled from knxEnergyConsumption.SlaveConsumptionDataPoint.
            migrationBuilder.AddColumn<short>(
                name: "ConsumptionSlaveDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                type: "smallint",
                nullable: true,
                comment: "0xIIIA, where I=ID, A=Address");

            migrationBuilder.AddColumn<short>(
                name: "ConsumptionSlaveDataPointProduction",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                type: "smallint",
                nullable: true,
                comment: "0xIIIA, where I=ID, A=Address");


            // The SQL below fills the four new columns in two passes each, using MySQL's
            // multi-table UPDATE, in which rows without a match are left unchanged. Pass one joins
            // on FunctionId = KnxFunctionId and copies the record id from knxEnergyConsumption or
            // knxEnergyProduction. Pass two joins that copied value to knxdatapoint.RecordId and
            // replaces it with JsonId, so it must run second. Example: production record id 12,
            // whose knxdatapoint row has JsonId 40, ends as 40; with no knxdatapoint row for
            // RecordId 12, the value stays 12.
            migrationBuilder.AddColumn<short>(
                name: "ProductionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                type: "smallint",
                nullable: true,
                comment: "0xIIIA, where I=ID, A=Address");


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






            // The display columns below are the renamed columns, which still carry the foreign
            // keys to KnxDataPoint.JsonId created under their old names. The first pass writes
            // KnxFunction display ids, which the second pass treats as knxdatapoint record ids, so
            // disabling checks lets these interim values be stored. Because every FunctionId
            // references KnxFunction.Id, the join matches every row, and a null display id in
            // KnxFunction overwrites the column with null.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 0;");

            // Fill the ConsumptionDisplayDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.Id
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.DisplayDataPointId
");

            // Fill the ConsumptionMasterDisplayDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.Id
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionMasterDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.MasterDisplayDataPointId
");

            // Fill the ConsumptionSlaveDisplayDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.Id
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionSlaveDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.SlaveDisplayDataPointId
");

            // Fill the ProductionDisplayDataPoint-fields
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.FunctionId = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.Id
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ProductionDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}KnxFunction.ProductionDisplayDataPointId
");


            // Fill the FK_Table_EnergyMonitoring_ConsumptionDisplayDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");

            // Fill the FK_Table_EnergyMonitoring_ConsumptionMasterDisplayDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionMasterDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionMasterDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");

            // Fill the FK_Table_EnergyMonitoring_ConsumptionSlaveDisplayDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionSlaveDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ConsumptionSlaveDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");

            // Fill the FK_Table_EnergyMonitoring_ProductionDisplayDataPoint
            migrationBuilder.Sql($@"
UPDATE {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring
INNER JOIN
{SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint ON {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ProductionDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.RecordId
SET {SchemaBuilder._DATABASE_TABLE_PREFIX}EnergyMonitoring.ProductionDisplayDataPoint = {SchemaBuilder._DATABASE_TABLE_PREFIX}knxdatapoint.JsonId
");


            // Checks are switched back on only after all four display columns have been translated
            // to JsonIds. MySQL does not re-validate rows already written when the setting returns
            // to 1, so a value whose record id had no knxdatapoint match is kept as it is.
            migrationBuilder.Sql("SET FOREIGN_KEY_CHECKS = 1;");

            // No statement in Up changes JsonId, so its values stay unique and the key can be
            // rebuilt on them without conflict.
            migrationBuilder.AddPrimaryKey(
                name: "PK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "JsonId");

           
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses only the schema and runs no SQL. The renamed columns keep the display
            // values Up wrote from KnxFunction, and the values in the added columns are discarded
            // when those columns are dropped.
            migrationBuilder.DropPrimaryKey(
                name: "PK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");

            // The added columns must be dropped before the renames below, because the renamed
            // columns take back these same names.
            migrationBuilder.DropColumn(
                name: "ConsumptionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");

            // The master column is dropped with its translated JsonIds; nothing copies them
            // elsewhere first.
            migrationBuilder.DropColumn(
                name: "ConsumptionMasterDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");

            // The slave column is dropped in the same way.
            migrationBuilder.DropColumn(
                name: "ConsumptionSlaveDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");

            // This is the only added column with no renamed counterpart, so dropping it is the
            // whole of its reversal.
            migrationBuilder.DropColumn(
                name: "ConsumptionSlaveDataPointProduction",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");


            // The production column is dropped last, which frees the name ProductionDataPoint for
            // the first rename below.
            migrationBuilder.DropColumn(
                name: "ProductionDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring");


            // Each display column returns to its old name and keeps the display datapoint ids it
            // now holds.
            migrationBuilder.RenameColumn(
                name: "ProductionDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ProductionDataPoint");

            // The slave display column returns to ConsumptionSlaveDataPoint, whose name was freed
            // above.
            migrationBuilder.RenameColumn(
                name: "ConsumptionSlaveDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ConsumptionSlaveDataPoint");

            // The master display column returns to ConsumptionMasterDataPoint.
            migrationBuilder.RenameColumn(
                name: "ConsumptionMasterDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ConsumptionMasterDataPoint");

            // The consumption display column returns to ConsumptionDataPoint; after this, all four
            // original column names exist again.
            migrationBuilder.RenameColumn(
                name: "ConsumptionDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "ConsumptionDataPoint");

            // Index names go back to the IX_, prefix, EnergyMonitoring_, column form, matching the
            // restored column names.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ProductionDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ProductionDataPoint");

            // The slave index name is restored in the same way.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionSlaveDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionSlaveDataPoint");

            // The master index name is restored in the same way.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionMasterDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionMasterDataPoint");

            // The consumption index name is restored last; the indexed columns themselves were
            // never changed.
            migrationBuilder.RenameIndex(
                name: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionDisplayDataPoint",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                newName: "IX_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring_ConsumptionDataPoint");

            // The key goes back on JsonId, leaving the table with the same key it had before Up
            // ran.
            migrationBuilder.AddPrimaryKey(
                name: "PK_" + SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                table: SchemaBuilder._DATABASE_TABLE_PREFIX + "EnergyMonitoring",
                column: "JsonId");
        }
    }
}
