/*
 * Creates five MySQL tables when applied: channel settings, device message requests, handheld
 * users, meter value types and scheduled commands. It then adds single-column indexes on their
 * reference columns, and rolling it back drops the same five tables. Up needs a schema where none
 * of these tables exist yet, because each CreateTable becomes a plain CREATE TABLE. Tables are
 * created before indexes because every index names a table that must already exist. No foreign key
 * constraints are declared, so the database indexes the integer reference columns but does not
 * check them against any other table.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    {
        /// <summary>
        /// The Entity Framework Core migration runner calls this when moving the database forward.
        /// Each builder call queues one operation, and the MySQL provider turns the queue into SQL
        /// in call order.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column carries the MySQL value-generated annotation, so it becomes
            // AUTO_INCREMENT and inserts leave it out. FrameRate, Resolution, MaxGOP and
            // LiveviewStreamUrl accept NULL; every other column rejects it. LiveviewStreamUrl is
            // longtext, so it has no declared length cap, unlike the varchar columns. The
            // utf8_general_ci collation compares strings case-insensitively, so a CameraSn of
            // 'ab1' matches 'AB1' in a WHERE clause.
            migrationBuilder.CreateTable(
                name: "ChannelSettings",
                columns: table => new
                {
                    idChannelSettings = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    CameraSn = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Channel = table.Column<int>(type: "int", nullable: false),
                    ImageQuality = table.Column<int>(type: "int", nullable: false),
                    Bitrate = table.Column<int>(type: "int", nullable: false),
                    FrameRate = table.Column<int>(type: "int", nullable: true),
                    Resolution = table.Column<string>(type: "varchar(16)", maxLength: 16, nullable: true),
                    MaxGOP = table.Column<int>(type: "int", nullable: true),
                    HasRecordingStarted = table.Column<bool>(type: "bit", nullable: false),
                    LiveviewStreamUrl = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // The generated id is the only unique value, so two rows may share the same
                    // CameraSn and Channel.
                    table.PrimaryKey("PK_ChannelSettings", x => x.idChannelSettings);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // Both workspace reference columns are nullable, so a request row can exist with
            // neither set. Timestamp, IsFullResponse and Success are non-null doubles. LastUpdated
            // is datetime(6), which keeps microseconds. MessageId is required but not unique, so
            // the table accepts repeated message ids.
            migrationBuilder.CreateTable(
                name: "DeviceMessageRequests",
                columns: table => new
                {
                    idDeviceMessageRequest = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    FkPpWorkspaceDetermination = table.Column<int>(type: "int", nullable: true),
                    FkPpWorkspaceExecution = table.Column<int>(type: "int", nullable: true),
                    MessageId = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    CorrelationId = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    DeviceKey = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    Topic = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    RequestValues = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    Timestamp = table.Column<double>(type: "double", nullable: false),
                    LastUpdated = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    IsFullResponse = table.Column<double>(type: "double", nullable: false),
                    Success = table.Column<double>(type: "double", nullable: false),
                    Response = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    Status = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceMessageRequests", x => x.idDeviceMessageRequest);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // ShortName is required and limited to 8 characters. Depending on the server's
            // sql_mode, a 9-character value is either rejected or cut to 8. The three reference
            // columns may all be NULL.
            migrationBuilder.CreateTable(
                name: "HandheldUser",
                columns: table => new
                {
                    idHandheldUser = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    fkPushToken = table.Column<int>(type: "int", nullable: true),
                    fkWorkspace = table.Column<int>(type: "int", nullable: true),
                    fkPushTokenType = table.Column<int>(type: "int", nullable: true),
                    ShortName = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandheldUser", x => x.idHandheldUser);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // Resolution is a MySQL enum column, so valid values are limited to the listed labels
            // 'Decimal' and 'Float'. This table gets no index beyond its primary key.
            migrationBuilder.CreateTable(
                name: "MeterValueTypes",
                columns: table => new
                {
                    idMeterValueTypes = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    Label = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    MeterReference = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    Resolution = table.Column<string>(type: "enum('Decimal','Float')", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MeterValueTypes", x => x.idMeterValueTypes);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // ExecuteAt and TimeoutAt are both required datetime(6) values, and the schema does
            // not check that TimeoutAt comes after ExecuteAt. FkWorkspace is required here, unlike
            // the nullable workspace references in the other tables.
            migrationBuilder.CreateTable(
                name: "ScheduledCommands",
                columns: table => new
                {
                    idScheduledCommand = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    FkWorkspace = table.Column<int>(type: "int", nullable: false),
                    DeviceKey = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Position = table.Column<double>(type: "double", nullable: false),
                    Command = table.Column<int>(type: "int", nullable: false),
                    ExecuteAt = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    TimeoutAt = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ScheduledCommands", x => x.idScheduledCommand);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // CreateIndex defaults to non-unique, so each of these indexes only speeds lookups and
            // allows repeated values, including repeated NULLs in nullable columns.
            migrationBuilder.CreateIndex(
                name: "idChannelSettings_idx",
                table: "ChannelSettings",
                column: "idChannelSettings");

            // The two workspace columns get separate indexes rather than one composite index, so a
            // query filtering on either column alone can use its own index.
            migrationBuilder.CreateIndex(
                name: "IPeppersWorkspaceDetermination_idx",
                table: "DeviceMessageRequests",
                column: "FkPpWorkspaceDetermination");

            migrationBuilder.CreateIndex(
                name: "IPeppersWorkspaceExecution_idx",
                table: "DeviceMessageRequests",
                column: "FkPpWorkspaceExecution");

            // Each of HandheldUser's three nullable references gets its own index, so lookups by
            // push token, token type or workspace do not scan the table.
            migrationBuilder.CreateIndex(
                name: "fkPushTokenType_idx",
                table: "HandheldUser",
                column: "fkPushTokenType");

            migrationBuilder.CreateIndex(
                name: "fkWorkspace_idx",
                table: "HandheldUser",
                column: "fkWorkspace");

            migrationBuilder.CreateIndex(
                name: "fkPushToken_idx",
                table: "HandheldUser",
                column: "fkPushToken");

            // This is the only secondary index on ScheduledCommands, and it serves lookups of
            // commands by workspace.
            migrationBuilder.CreateIndex(
                name: "IWorkspaceScheduledCommands_idx",
                table: "ScheduledCommands",
                column: "FkWorkspace");
        }

        /// <summary>
        /// Reverses Up by dropping the five tables, which loses any rows they hold. MySQL removes a
        /// table's indexes along with the table, so no DropIndex calls are needed. With no foreign
        /// keys between these tables, the drop order does not matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ChannelSettings");

            migrationBuilder.DropTable(
                name: "DeviceMessageRequests");

            migrationBuilder.DropTable(
                name: "HandheldUser");

            migrationBuilder.DropTable(
                name: "MeterValueTypes");

            migrationBuilder.DropTable(
                name: "ScheduledCommands");
        }
    }
}
