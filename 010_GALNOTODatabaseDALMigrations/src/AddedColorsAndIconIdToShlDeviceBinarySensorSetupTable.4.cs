/*
 * Reshapes the primary keys of ten tables and adds two integer columns to
 * ShlDeviceBinarySensorSetup as an Entity Framework Core migration. Up drops each listed primary
 * key, adds colorOn and iconId, re-creates the keys (most of them over several columns) and
 * finally adds an index named busId. Down drops the same keys and that index, removes the two
 * columns, and restores single-column keys. A table holds only one primary key, so each old key
 * has to be dropped before a key with the same name can be added again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Every key is dropped before anything else in Down, so the single-column keys below
            // can be added without clashing with the composite keys that Up created.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ShlDeviceBinarySensorSetup",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RestClient",
                table: "RestClient");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RESTClient",
                table: "RESTClient");

            migrationBuilder.DropPrimaryKey(
                name: "PK_PluginDemoType",
                table: "PluginDemoType");

            migrationBuilder.DropPrimaryKey(
                name: "PK_PluginDemo",
                table: "PluginDemo");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LoxoneDevice",
                table: "LoxoneDevice");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LoxoneBlindsSetup",
                table: "LoxoneBlindsSetup");

            migrationBuilder.DropPrimaryKey(
                name: "PK_Log",
                table: "Log");

            migrationBuilder.DropPrimaryKey(
                name: "PK_leapsummarycalculationtemporaryresult",
                table: "leapsummarycalculationtemporaryresult");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LastPluginRequestsForDate",
                table: "LastPluginRequestsForDate");

            // The busId index built by Up is removed here, before the columns are dropped, so that
            // Down leaves none of Up's additions behind.
            migrationBuilder.DropIndex(
                name: "busId",
                table: "ShlDeviceBinarySensorSetup");

            // Dropping colorOn and iconId discards whatever values were stored in them, so rolling
            // back and then reapplying Up brings both back as 0.
            migrationBuilder.DropColumn(
                name: "colorOn",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropColumn(
                name: "iconId",
                table: "ShlDeviceBinarySensorSetup");

            // Each restored key covers one column only. If rows were told apart only by the
            // composite key, for example two rows with id 5 and different busId values, this
            // AddPrimaryKey fails on the duplicate.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ShlDeviceBinarySensorSetup",
                table: "ShlDeviceBinarySensorSetup",
                column: "id");

            // RestClient and RESTClient are handled as two separate tables, each with its own key
            // name, and both are keyed on VISU_ID here.
            migrationBuilder.AddPrimaryKey(
                name: "PK_RestClient",
                table: "RestClient",
                column: "VISU_ID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_RESTClient",
                table: "RESTClient",
                column: "VISU_ID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_PluginDemoType",
                table: "PluginDemoType",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_PluginDemo",
                table: "PluginDemo",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_LoxoneDevice",
                table: "LoxoneDevice",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_LoxoneBlindsSetup",
                table: "LoxoneBlindsSetup",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_Log",
                table: "Log",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_leapsummarycalculationtemporaryresult",
                table: "leapsummarycalculationtemporaryresult",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_LastPluginRequestsForDate",
                table: "LastPluginRequestsForDate",
                column: "id");
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)        {
            // The drops run first because the re-created keys reuse the same constraint names but
            // cover different columns.
            migrationBuilder.DropPrimaryKey(
                name: "PK_ShlDeviceBinarySensorSetup",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RestClient",
                table: "RestClient");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RESTClient",
                table: "RESTClient");

            migrationBuilder.DropPrimaryKey(
                name: "PK_PluginDemoType",
                table: "PluginDemoType");

            migrationBuilder.DropPrimaryKey(
                name: "PK_PluginDemo",
                table: "PluginDemo");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LoxoneDevice",
                table: "LoxoneDevice");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LoxoneBlindsSetup",
                table: "LoxoneBlindsSetup");

            migrationBuilder.DropPrimaryKey(
                name: "PK_Log",
                table: "Log");

            migrationBuilder.DropPrimaryKey(
                name: "PK_leapsummarycalculationtemporaryresult",
                table: "leapsummarycalculationtemporaryresult");

            migrationBuilder.DropPrimaryKey(
                name: "PK_LastPluginRequestsForDate",
                table: "LastPluginRequestsForDate");

            // The column is non-null, so existing rows need a value. The default of 0 fills them,
            // so a row that existed before this migration reads colorOn = 0.
            migrationBuilder.AddColumn<int>(
                name: "colorOn",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // iconId follows the same rule as colorOn: non-null, with existing rows set to 0.
            migrationBuilder.AddColumn<int>(
                name: "iconId",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The new key spans id and busId. Existing rows must be unique over that pair, or the
            // statement fails and leaves the table without a primary key.
            migrationBuilder.AddPrimaryKey(
                name: "PK_ShlDeviceBinarySensorSetup",
                table: "ShlDeviceBinarySensorSetup",
                columns: new[] { "id", "busId" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_RestClient",
                table: "RestClient",
                columns: new[] { "VISU_ID", "CLIENT_VisuID" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_RESTClient",
                table: "RESTClient",
                columns: new[] { "VISU_ID", "CLIENT_VISU_ID" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_PluginDemoType",
                table: "PluginDemoType",
                columns: new[] { "id", "type" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_PluginDemo",
                table: "PluginDemo",
                columns: new[] { "id", "type" });

            // This key spans four columns, so a LoxoneDevice row is unique only by the combination
            // of id, number, name and plugin.
            migrationBuilder.AddPrimaryKey(
                name: "PK_LoxoneDevice",
                table: "LoxoneDevice",
                columns: new[] { "id", "number", "name", "plugin" });

            migrationBuilder.AddPrimaryKey(
                name: "PK_LoxoneBlindsSetup",
                table: "LoxoneBlindsSetup",
                columns: new[] { "devicePluginId", "shadingdevice" });

            // Log and leapsummarycalculationtemporaryresult keep single-column keys, given here
            // over the column spelled Id rather than id.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Log",
                table: "Log",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_leapsummarycalculationtemporaryresult",
                table: "leapsummarycalculationtemporaryresult",
                column: "Id");

            // LastPluginRequestsForDate is re-keyed on the pluginId and deviceId pair instead of
            // id, so each such pair can appear only once.
            migrationBuilder.AddPrimaryKey(
                name: "PK_LastPluginRequestsForDate",
                table: "LastPluginRequestsForDate",
                columns: new[] { "pluginId", "deviceId" });

            // This index is created last, after the composite key on ShlDeviceBinarySensorSetup
            // exists. It is named busId but is built over the id column.
            migrationBuilder.CreateIndex(
                name: "busId",
                table: "ShlDeviceBinarySensorSetup",
                column: "id");
        }
    }
}
