/*
 * Creates six MySQL tables when applied: channel settings, device message requests, handheld
 * users, meter value types, a node-to-group map and scheduled commands. It then indexes their
 * reference columns, and Down drops the same six tables. Up expects none of the tables to exist,
 * since each CreateTable emits a plain CREATE TABLE that fails on an existing name. All tables are
 * created before any index because CreateIndex needs its table in place. No foreign keys are
 * declared, so reference columns are indexed but not checked against other tables, and the drop
 * order in Down does not matter.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class add_indices_jobs : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Operations run in the order they are queued here. This key column is annotated as
            // value-generated, so MySQL fills it with AUTO_INCREMENT. Only FrameRate, Resolution
            // and MaxGOP may be NULL. The table uses utf8 with utf8_general_ci, which compares
            // text case-insensitively, so 'cam1' and 'CAM1' are equal in comparisons and sorting.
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
                    HasRecordingStarted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Only the generated id is unique, so several rows can carry the same CameraSn
                    // and Channel.
                    table.PrimaryKey("PK_ChannelSettings", x => x.idChannelSettings);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // MessageId is required but has no unique constraint, so the same id can be stored
            // more than once. Timestamp, IsFullResponse and Success are required doubles.
            // LastUpdated is datetime(6) and keeps microseconds. Either workspace reference may be
            // NULL.
            migrationBuilder.CreateTable(
                name: "DeviceMessageRequests",
                columns: table => new
                {
                    idDeviceMessageRequest = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    MessageId = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    CorrelationId = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true),
                    FkPpWorkspaceDetermination = table.Column<int>(type: "int", nullable: true),
                    FkPpWorkspaceExecution = table.Column<int>(type: "int", nullable: true),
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

            // ShortName is required and capped at 8 characters; depending on sql_mode, a longer
            // value is rejected or truncated. All three reference columns are nullable.
            migrationBuilder.CreateTable(
                name: "HandheldUser",
                columns: table => new
                {
                    idHandheldUser = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGeneratedOnAdd", true),
                    ShortName = table.Column<string>(type: "varchar(8)", maxLength: 8, nullable: false),
                    fkPushToken = table.Column<int>(type: "int", nullable: true),
                    fkWorkspace = table.Column<int>(type: "int", nullable: true),
                    fkPushTokenType = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HandheldUser", x => x.idHandheldUser);
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // Resolution is an enum column limited to 'Decimal' and 'Float'. The table has no
            // secondary index.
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

            // This table has no generated id. deviceClass is required but sits outside the key, so
            // each node-group pair stores exactly one class.
            migrationBuilder.CreateTable(
                name: "Node_Group_Map",
                columns: table => new
                {
                    Node = table.Column<int>(type: "int", nullable: false),
                    DeviceGroup = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    deviceClass = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // The composite key makes each (Node, DeviceGroup) pair unique. For example,
                    // inserting (5, 'A') twice fails with a duplicate-key error, while (5, 'A')
                    // and (5, 'B') both succeed. Because the collation ignores case, (5, 'a') also
                    // collides with (5, 'A').
                    table.PrimaryKey("PK_Node_Group_Map", x => new { x.Node, x.DeviceGroup });
                })
                .Annotation("MySQL:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // ExecuteAt and TimeoutAt are required datetime(6) values, and nothing in the schema
            // orders one before the other. FkWorkspace is required, unlike the nullable workspace
            // references elsewhere.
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

            // Indexes created this way are non-unique by default, so they speed lookups without
            // limiting duplicate values.
            migrationBuilder.CreateIndex(
                name: "idChannelSettings_idx",
                table: "ChannelSettings",
                column: "idChannelSettings");

            // The two workspace columns are indexed separately, so a query filtering on either one
            // alone can use its own index.
            migrationBuilder.CreateIndex(
                name: "IPeppersWorkspaceDetermination_idx",
                table: "DeviceMessageRequests",
                column: "FkPpWorkspaceDetermination");

            migrationBuilder.CreateIndex(
                name: "IPeppersWorkspaceExecution_idx",
                table: "DeviceMessageRequests",
                column: "FkPpWorkspaceExecution");

            // Each HandheldUser reference gets a separate single-column index, and many rows may
            // share a value, including NULL.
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

            // Lets commands be fetched by workspace without scanning ScheduledCommands.
            migrationBuilder.CreateIndex(
                name: "IWorkspaceScheduledCommands_idx",
                table: "ScheduledCommands",
                column: "FkWorkspace");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping all six tables, including Node_Group_Map, and every row in
            // them is lost. Their indexes go with the tables, so no DropIndex calls are needed.
            migrationBuilder.DropTable(
                name: "ChannelSettings");

            migrationBuilder.DropTable(
                name: "DeviceMessageRequests");

            migrationBuilder.DropTable(
                name: "HandheldUser");

            migrationBuilder.DropTable(
                name: "MeterValueTypes");

            migrationBuilder.DropTable(
                name: "Node_Group_Map");

            migrationBuilder.DropTable(
                name: "ScheduledCommands");
        }
    }
}
