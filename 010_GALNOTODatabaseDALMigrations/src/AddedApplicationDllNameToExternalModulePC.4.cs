/*
 * Upgrades a MySQL schema through Entity Framework Core by creating six tables, renaming two
 * seeded lookup rows and adding indexes, and reverts all of it in Down. Up creates principal
 * tables before the tables whose foreign keys point at them, then adds the indexes once every
 * table exists. Down drops the dependent tables before their principal and writes the earlier
 * lookup values back, so running Up then Down leaves those rows as they were. The DbContext
 * attribute ties the migration to GalnotoEntities, and the Migration attribute gives the id under
 * which it is recorded as applied.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations {
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210128103706_AddedApplicationDllNameToExternalModulePC")]
    public partial class AddedApplicationDllNameToExternalModulePC : Migration 
    {
        /// <summary>
        /// Three foreign keys here point at tblPCAddresses.DsNodeId, which this migration does not
        /// create, so that table must already exist when Up runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) 
        {

            // Created first because tblEventLogMessageXDefaultMessages, created later in Up, holds
            // a foreign key to its DsMessId column. IdentityColumn makes DsMessId auto-increment
            // in MySQL.
            migrationBuilder.CreateTable(name: "tblEventLogMessages", columns: table => new
            {
                DsMessId = table.Column<int>(unicode: false, nullable:false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), 
                DsIndex = table.Column<int>(nullable:false), 
                DtTimestamp = table.Column<System.DateTime>(unicode: false, nullable:false), 
                DsLogApp = table.Column<string>(unicode: false, maxLength:125, nullable:true), 
                DsState = table.Column<int>(unicode: false, nullable:false), 
                DsLogMessage = table.Column<string>(unicode: false, maxLength:255, nullable:false), 
                DsLogDetailMessage = table.Column<string>(unicode: false, maxLength:1024, nullable:false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_tblEventLogMessages", x => x.DsMessId);
                table.UniqueConstraint("AK_tblEventLogMessages_DsIndex", x => x.DsIndex);
            }).Annotation("MySql:CharSet", "utf8");

            // No foreign keys point to or from this table, so its place in the creation order does
            // not matter. The two Varbinary(400) path columns hold raw bytes, at most 400 per
            // value.
            migrationBuilder.CreateTable(name: "tblLoggingStatus", columns: table => new
            {
                DtLoggingId = table.Column<long>(unicode: false, nullable:false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), 
                DsDatapointId = table.Column<int>(nullable:false), 
                StartDate = table.Column<System.DateTime>(unicode: false, nullable:true), 
                EndDate = table.Column<System.DateTime>(unicode: false, nullable:true), 
                APIValueType = table.Column<byte>(unicode: false, nullable:true), 
                APIArrayElement = table.Column<int>(nullable:true), 
                DsBIT = table.Column<byte>(unicode: false, nullable:true), 
                DsState = table.Column<byte>(unicode: false, nullable:true), 
                DsLogFilePath = table.Column<byte[]>(type: @"Varbinary(400)", nullable:true), 
                DsLogDataFilePath = table.Column<byte[]>(type: @"Varbinary(400)", nullable:true), 
                DsLogDataTable = table.Column<string>(nullable:true), 
                InitialLogData = table.Column<string>(nullable:true), 
                LastLogData = table.Column<string>(nullable:true), 
                LongCsvLastReadData = table.Column<long>(nullable:false), 
                LongCsvLastWriteData = table.Column<long>(nullable:false)
            }, constraints: table =>
            {
                // DtLoggingId is a long identity, unlike the int keys of the other new tables.
                table.PrimaryKey("PK_tblLoggingStatus", x => x.DtLoggingId);
            }).Annotation("MySql:CharSet", "utf8");

            // DsDefMsgId has no identity annotation, so the caller must supply its value on
            // insert.
            migrationBuilder.CreateTable(name: "tblEventLogMessageXDefaultMessages", columns: table => new
            {
                DsDefMsgId = table.Column<int>(unicode: false, nullable:false), 
                DsMessId = table.Column<int>(nullable:false)
            }, constraints: table =>
            {
                // Because the key is DsDefMsgId alone, each default message maps to at most one
                // event log message, while several default messages may share a DsMessId.
                table.PrimaryKey("PK_tblEventLogMessageXDefaultMessages", x => x.DsDefMsgId);
                // Cascade means deleting a row from tblEventLogMessages also deletes every mapping
                // row whose DsMessId matches it.
                table.ForeignKey(name: "FK_tblEventLogMessageXDefaultMessages_tblEventLogMessages", column: x => x.DsMessId, principalTable: "tblEventLogMessages", principalColumn: "DsMessId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8");

            migrationBuilder.CreateTable(name: "tblExternalApplications", columns: table => new
            {
                DsAppId = table.Column<int>(unicode: false, nullable:false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), 
                DsPcNodeId = table.Column<int>(nullable:false), 
                DsAppName = table.Column<string>(unicode: false, maxLength:170, nullable:false), 
                DsTaskName = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsAppType = table.Column<int>(nullable:false), 
                DsKey = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DssImageFile = table.Column<string>(unicode: false, maxLength:170, nullable:true)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_tblExternalApplications", x => x.DsAppId);
                // Deleting a tblPCAddresses row cascades to the external application rows that
                // carry its DsNodeId.
                table.ForeignKey(name: "FK_tblExternalApplications_tblPCAddresses", column: x => x.DsPcNodeId, principalTable: "tblPCAddresses", principalColumn: "DsNodeId", onDelete: ReferentialAction.Cascade);
                // An application name may appear only once per PC node: rows (3, "Viewer") and (3,
                // "Viewer") conflict, but (3, "Viewer") and (4, "Viewer") are both allowed.
                table.UniqueConstraint("AK_tblExternalApplications_DsPcNodeId_DsAppName", x => new { x.DsPcNodeId, x.DsAppName });
            }).Annotation("MySql:CharSet", "utf8");

            // Unlike tblExternalApplications, DsPcNodeId is nullable here, so a device row can
            // exist without a PC node, and every column except the key and DsOpenForScan accepts
            // NULL.
            migrationBuilder.CreateTable(name: "tblShlDevices", columns: table => new
            {
                DsDevId = table.Column<int>(unicode: false, nullable:false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), 
                DsDevName = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsPcNodeId = table.Column<int>(nullable:true), 
                DsDevType = table.Column<int>(nullable:true), 
                DsIsShlDev = table.Column<int>(nullable:true), 
                DsSerial = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsDevMac = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsHasFailed = table.Column<int>(nullable:true), 
                DsHasError = table.Column<bool>(nullable:true), 
                DsHasErrorDescription = table.Column<string>(unicode: false, maxLength:100, nullable:true), 
                DsHasTelegrams = table.Column<sbyte>(nullable:true), 
                DsHasUserData = table.Column<sbyte>(nullable:true), 
                DsHasModemChange = table.Column<sbyte>(nullable:true), 
                DsHasDstOnlyPar = table.Column<sbyte>(nullable:true), 
                DsHasPPeriodPar = table.Column<sbyte>(nullable:true), 
                DsHasPPeriodParDone = table.Column<sbyte>(nullable:true), 
                DsLdType = table.Column<int>(nullable:true), 
                DsVersions = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsTelegramValues = table.Column<string>(unicode: false, nullable:true), 
                DsPartnerCode = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DtInsert = table.Column<System.DateTime>(unicode: false, nullable:true), 
                DtLastUpdate = table.Column<System.DateTime>(unicode: false, nullable:true), 
                DsIp = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsMasterIp = table.Column<string>(unicode: false, maxLength:170, nullable:true), 
                DsNC = table.Column<string>(unicode: false, nullable:true), 
                DsCPC = table.Column<string>(unicode: false, nullable:true), 
                DsOpenForScan = table.Column<sbyte>(nullable:false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_tblShlDevices", x => x.DsDevId);
                // Deleting a tblPCAddresses row also deletes every device row linked to it.
                table.ForeignKey(name: "FK_tblShlDevices_tblPCAddresses", column: x => x.DsPcNodeId, principalTable: "tblPCAddresses", principalColumn: "DsNodeId", onDelete: ReferentialAction.Cascade);
                // Serial numbers must be unique within one PC node, so the same serial may appear
                // under two different nodes.
                table.UniqueConstraint("AK_tblShlDevices_DsSerial_DsPcNodeId", x => new { x.DsSerial, x.DsPcNodeId });
            }).Annotation("MySql:CharSet", "utf8");

            // Each logger setting has a required DsDatapointId and DsLogInterval, while its link
            // to a PC node is optional.
            migrationBuilder.CreateTable(name: "tblLoggerSettings", columns: table => new
            {
                DsLoggerId = table.Column<int>(unicode: false, nullable:false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), 
                DsPcNodeId = table.Column<int>(nullable:true), 
                DsDatapointId = table.Column<int>(nullable:false), 
                DsLogFileName = table.Column<string>(unicode: false, maxLength:120, nullable:true), 
                DsLogInterval = table.Column<int>(nullable:false)
            }, constraints: table =>
            {
                table.PrimaryKey("PK_tblLoggerSettings", x => x.DsLoggerId);
                // The cascade from tblPCAddresses removes a node's logger settings together with
                // the node.
                table.ForeignKey(name: "FK_tblLoggerSettings_tblPCAddresses", column: x => x.DsPcNodeId, principalTable: "tblPCAddresses", principalColumn: "DsNodeId", onDelete: ReferentialAction.Cascade);
            }).Annotation("MySql:CharSet", "utf8");

            // Overwrites only the name and description of the seeded row whose DsCirTypeId is 4.
            // Down writes back the values this replaces.
            migrationBuilder.UpdateData(
                                        table: "tblCircuitTypes", 
                                        keyColumn: "DsCirTypeId", 
                                        keyValue: 4, 
                                        columns: new[] { "DsTypeName", "DsTypeDesc" }, 
                                        values: new object[] { "MSR", "Multi Sensor Repeater" });

            // Renames the seeded device type with DsDevTypeId 8; the matching call in Down
            // restores its earlier name and description.
            migrationBuilder.UpdateData(
                                        table: "tblDeviceTypes", 
                                        keyColumn: "DsDevTypeId", 
                                        keyValue: 8, 
                                        columns: new[] { "DsDevTypeName", "DsDevTypeDesc" }, 
                                        values: new object[] { "BusDefaultDevice", "Default Device" });

            // Indexes the foreign key column so that finding or cascading the mappings of one
            // event log message needs no full table scan.
            migrationBuilder.CreateIndex(name: "IX_tblEventLogMessageXDefaultMessages_DsMessId", table: "tblEventLogMessageXDefaultMessages", column: "DsMessId");

            // Composite index ordered StartDate then EndDate, so it serves filters on StartDate
            // alone or on both columns, but not on EndDate alone.
            migrationBuilder.CreateIndex(name: "IsLoggingDataPoints_IDX", table: "tblLoggingStatus", columns: new[] { "StartDate", "EndDate" });

            // Kept as a separate single-column index on DsPcNodeId next to the unique (DsPcNodeId,
            // DsAppName) constraint.
            migrationBuilder.CreateIndex(name: "IX_tblExternalApplications_DsPcNodeId", table: "tblExternalApplications", column: "DsPcNodeId");

            // Supports lookups and cascades from a PC node to its logger settings.
            migrationBuilder.CreateIndex(name: "IX_tblLoggerSettings_DsPcNodeId", table: "tblLoggerSettings", column: "DsPcNodeId");

            // Supports lookups and cascades from a PC node to its devices.
            migrationBuilder.CreateIndex(name: "IX_tblShlDevices_DsPcNodeId", table: "tblShlDevices", column: "DsPcNodeId");
        }
        
        /// <summary>
        /// Reverses Up: removes the six tables and puts back the lookup values that Up overwrote.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) 
        {

            // Dropped before tblEventLogMessages because its foreign key references that table;
            // dropping the principal first would fail while the constraint exists.
            migrationBuilder.DropTable(name: "tblEventLogMessageXDefaultMessages");

            migrationBuilder.DropTable(name: "tblLoggingStatus");

            // The three tables that reference tblPCAddresses are dropped here, while
            // tblPCAddresses stays because this migration did not create it.
            migrationBuilder.DropTable(name: "tblExternalApplications");

            migrationBuilder.DropTable(name: "tblShlDevices");

            migrationBuilder.DropTable(name: "tblLoggerSettings");

            // Dropped last among the new tables, once no foreign key points at it any more.
            migrationBuilder.DropTable(name: "tblEventLogMessages");

            // Restores the circuit type with key 4 to the values it held before Up.
            migrationBuilder.UpdateData(
                                        table: "tblCircuitTypes", 
                                        keyColumn: "DsCirTypeId", 
                                        keyValue: 4, 
                                        columns: new[] { "DsTypeName", "DsTypeDesc" }, 
                                        values: new object[] { "PMC", "Passive multi cast" });

            // Restores device type 8 to the values it held before Up, making this step the exact
            // inverse of the rename in Up.
            migrationBuilder.UpdateData(
                                        table: "tblDeviceTypes", 
                                        keyColumn: "DsDevTypeId", 
                                        keyValue: 8, 
                                        columns: new[] { "DsDevTypeName", "DsDevTypeDesc" }, 
                                        values: new object[] { "Com$$", "External Application" });
        }
    }
}
