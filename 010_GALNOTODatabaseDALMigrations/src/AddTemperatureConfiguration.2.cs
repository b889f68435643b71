/*
 * Schema migration that adds a TemperatureConfiguration table and seeds it, together with new
 * external-protocol data items and parameters. Up creates the table, inserts
 * ExternalProtocolDataItem rows, then ExternalProtocolParameter rows that point at those items
 * through ExternalProtocolDataItemId, then the configuration rows, and finally indexes two of the
 * new table's columns. Down reverses this: it drops the table and deletes each seeded data item
 * and parameter by primary key, deleting the parameters before the data items they reference. The
 * attributes bind the migration to the GalnotoEntities context and give the id that the migrations
 * tooling uses to find and order it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200519135618_AddTemperatureConfiguration")]
    public partial class AddTemperatureConfiguration : Migration
    {
        /// <summary>
        /// The steps run in dependency order. The table must exist before rows go into it, and data
        /// items are inserted before the parameter rows whose ExternalProtocolDataItemId names
        /// them. Indexes are built last, after the seed rows are in place.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column is non-nullable. The key column carries an auto-increment annotation,
            // but the seed rows below supply explicit ids, which MySQL accepts in such a column.
            // ExternalProtocolId is a SMALLINT mapped to short, which is why every value written
            // to it below is cast to short. ColumnOrder ranks the columns 0, 1, 2 and 4, which
            // places ExternalProtocolId last.
            migrationBuilder.CreateTable(
                name: "TemperatureConfiguration",
                columns: table => new
                {
                    TemperatureConfigurationId = table.Column<int>(nullable: false)
                        .Annotation("MySQL:AutoIncrement", true)
                        .Annotation("Relational:ColumnOrder", 0),
                    DeviceTypeId = table.Column<int>(nullable: false)
                        .Annotation("Relational:ColumnOrder", 1),
                    DataItemId = table.Column<int>(nullable: false)
                        .Annotation("Relational:ColumnOrder", 2),
                    ExternalProtocolId = table.Column<short>(type: "SMALLINT", nullable: false)
                        .Annotation("Relational:ColumnOrder", 4)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint declared. DeviceTypeId, DataItemId
                    // and ExternalProtocolId get no foreign keys here, so this migration does not
                    // check their values against other tables.
                    table.PrimaryKey("PK_TemperatureConfiguration", x => x.TemperatureConfigurationId);
                });

            // Ten data items are inserted. Rows 168 to 174 belong to protocol 19 and carry
            // DataItemId 12, 11, 1, 2, 3, 4 and 5 in that order. Row 144 is protocol 17 with
            // DataItemId 2, and row 25 is protocol 2 with DataItemId 11. Row 25's ValueList is a
            // JSON object, written with embedded newlines, that maps numeric status codes to
            // message text. Each value row must follow the columns array exactly, because
            // InsertData matches values to columns by position.
            migrationBuilder.InsertData(
                table: "ExternalProtocolDataItem",
                columns: new[] { "ExternalProtocolDataItemId", "ExternalProtocolId", "DataItemId", "Name", "ValueTypeId", "SetHandlerFunctionId", "GetHandlerFunctionId", "ValueList", "Unit", "Description" },
                values: new object[,]
                {
                    { 174, (short)19, 5, "TCH1.SV: Temperature", 9, 2, 3, null, "°C", null },
                    { 173, (short)19, 4, "TCH1.OP: Temperature", 9, 2, 3, null, "°C", null },
                    { 172, (short)19, 3, "TCH1.PV: Temperature", 9, 2, 3, null, "°C", null },
                    { 171, (short)19, 2, "TCH1.EU: Temperature", 2, 2, 3, null, null, null },
                    { 144, (short)17, 2, "TCH1.EU: Temperature", 2, 2, 3, null, null, null },
                    { 170, (short)19, 1, "TCH1.EUHI: Max. Temperature", 2, 2, 3, null, "9999", null },
                    { 169, (short)19, 11, "TCH1.EULO: Min Temperature", 2, 2, 3, null, "-9999", null },
                    { 25, (short)2, 11, "pHL  Fehlerstatus Message Status", 9, 2, 3, "{\n\"0\":\"kein Fehler\",\n\"1\":\"Undefined status\",\n\"2\":\"Prozesswert überschreitet die Fehlergrenze bei niedrigen Temperaturen\",\n\"3\":\"Prozesswert überschreitet die Warngrenze bei niedrigen Temperaturen\",\n\"4\":\"Prozesswert überschreitet die Fehlergrenze bei hohen Temperaturen\",\n\"5\":\"Prozesswert überschreitet die Warngrenze bei hohen Temperaturen\",\n\"6\":\"Prozesswert überschreitet die feste Grenze bei niedrigen Temperaturen\",\n\"400\":\"Fehler: Eingang überlastet (Ix-Wert)\",\n\"401\":\"Fehler: Ungültige Kalibrierung (dxx-Wert)\",\n\"402\":\"Fehler: Kommunikation mit Aktuator unterbrochen\"\n}", null, null },
                    { 168, (short)19, 12, "TCH1.EUSPAN: Temperature difference", 2, 2, 3, null, null, null }
                });

            // Fifteen parameter rows are inserted, with ids 96 to 109 and 136. The second field is
            // the data item each row belongs to. Items 168, 171, 144, 172, 173 and 174 get two
            // rows each, at buffer index 0 or 3 plus index 6. Items 169 and 170 get one row each,
            // at index 6. Row 136 refers to data item 2 and is the only row with a PrecisionId (5)
            // and an OffsetValue, which is stored as the string "-100".
            migrationBuilder.InsertData(
                table: "ExternalProtocolParameter",
                columns: new[] { "ExternalProtocolParameterId", "ExternalProtocolDataItemId", "BufferIndex", "ByteOrderId", "DefaultValue", "Description", "PrecisionId", "OffsetValue" },
                values: new object[,]
                {
                    { 102, 168, (short)0, (short)2, null, null, null, null },
                    { 103, 168, (short)6, (short)2, null, null, null, null },
                    { 101, 169, (short)6, (short)2, null, null, null, null },
                    { 100, 170, (short)6, (short)2, null, null, null, null },
                    { 99, 171, (short)3, (short)3, null, null, null, null },
                    { 98, 171, (short)6, (short)2, null, null, null, null },
                    { 97, 144, (short)3, (short)3, null, null, null, null },
                    { 96, 144, (short)6, (short)2, null, null, null, null },
                    { 104, 172, (short)0, (short)2, null, null, null, null },
                    { 105, 172, (short)6, (short)2, null, null, null, null },
                    { 106, 173, (short)0, (short)2, null, null, null, null },
                    { 107, 173, (short)6, (short)2, null, null, null, null },
                    { 108, 174, (short)0, (short)2, null, null, null, null },
                    { 109, 174, (short)6, (short)2, null, null, null, null },
                    { 136, (short)2, (short)2, (short)2, null, null, (short)5, "-100" }
                });

            // Seven configuration rows are inserted, all for DeviceTypeId 1. The columns array
            // lists DataItemId before DeviceTypeId, so the second value in each row is the
            // DataItemId. Each (DataItemId, protocol) pair matches a data item inserted above. For
            // example, row 12 is DataItemId 2 on protocol 17, which is data item 144. Rows 1 to 5
            // and row 11 match items 170, 174, 173, 172, 171 and 168 in that order, and item 169
            // gets no configuration row.
            migrationBuilder.InsertData(
                table: "TemperatureConfiguration",
                columns: new[] { "TemperatureConfigurationId", "DataItemId", "DeviceTypeId", "ExternalProtocolId" },
                values: new object[,]
                {
                    { 2, 5, 1, (short)19 },
                    { 3, 4, 1, (short)19 },
                    { 4, 3, 1, (short)19 },
                    { 5, 2, 1, (short)19 },
                    { 11, 12, 1, (short)19 },
                    { 12, 2, 1, (short)17 },
                    { 1, 1, 1, (short)19 }
                });

            // This creates a non-unique index for lookups by device type. DataItemId gets no
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_TemperatureConfiguration_DeviceTypeId",
                table: "TemperatureConfiguration",
                column: "DeviceTypeId");

            // This creates a non-unique index for lookups by protocol.
            migrationBuilder.CreateIndex(
                name: "IX_TemperatureConfiguration_ExternalProtocolId",
                table: "TemperatureConfiguration",
                column: "ExternalProtocolId");
        }

        /// <summary>
        /// Dropping the table first removes its seed rows and both of its indexes in one step, so
        /// TemperatureConfiguration needs no DeleteData calls. Each remaining call deletes one row
        /// by its primary key.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "TemperatureConfiguration");

            // Data item 25 can be removed early, because none of the parameter rows inserted by Up
            // refer to it.
            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 25);

            // Parameters 96 to 109 are deleted before data items 144 and 168 to 174, because they
            // point at those items through ExternalProtocolDataItemId. Reversing the order would
            // briefly leave parameters that refer to missing items.
            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 96);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 97);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 98);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 99);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 100);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 101);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 102);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 103);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 104);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 105);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 106);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 107);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 108);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 109);

            // Row 136 refers to data item 2, which this migration neither inserts nor deletes.
            migrationBuilder.DeleteData(
                table: "ExternalProtocolParameter",
                keyColumn: "ExternalProtocolParameterId",
                keyValue: 136);

            // Data items are deleted last, once no parameter row added by Up still names them.
            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 144);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 168);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 169);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 170);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 171);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 172);

            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 173);

            // This is the last of the ten data items inserted by Up, so after this call every row
            // that Up added has been removed.
            migrationBuilder.DeleteData(
                table: "ExternalProtocolDataItem",
                keyColumn: "ExternalProtocolDataItemId",
                keyValue: 174);
        }
    }
}
