/*
 * An Entity Framework Core migration for MySQL (through the Pomelo provider) that adds nine tc_
 * tables describing temperature-control behaviours, device values, plugins and sensors, and ties
 * the existing controls table to four of them. Up runs in this order: create the tables, make
 * controls.deviceValueId unique, add indexes, then add foreign keys from controls. Down undoes the
 * same steps in reverse. It drops the foreign keys first and the unique constraint last. Only
 * schema is changed; neither method inserts or copies rows. The controls table and its commandId,
 * deviceValueId, pluginId and sensorId columns must already exist, because this migration alters
 * them but never creates them.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200811085210_AddDefaultTemperatureControlSetup")]
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        /// <summary>
        /// Tables are created before any foreign key is added because each key needs its principal
        /// table and primary key to exist. The new tables start empty, so any controls row that
        /// already holds a non-null commandId, deviceValueId, pluginId or sensorId will have no
        /// matching principal row when the keys are added further down.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // commandId is an auto-increment identity column. The SMALLINT UNSIGNED columns hold 0
            // to 65535 in MySQL, but their CLR type is short (-32768 to 32767), so only 0 to 32767
            // fits both sides. The remaining int columns accept negative values.
            migrationBuilder.CreateTable(
                name: "tc_behavior",
                columns: table => new
                {
                    commandId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 180, nullable: true),
                    flags = table.Column<int>(nullable: false),
                    defaultDeviceSetTemperatureValue = table.Column<int>(nullable: true),
                    lowerLimit = table.Column<int>(nullable: false),
                    upperLimit = table.Column<int>(nullable: false),
                    updateTimeSeconds = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    setTimeSeconds = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    comfortTemperature = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    economyTemperature = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    noFrostTemperature = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    rtcInputIpViewNr = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    rtcOutputIpViewNr = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    heatRampUpSecondsPerDegree = table.Column<int>(nullable: false),
                    heatRampDownSecondsPerDegree = table.Column<int>(nullable: false),
                    rtcFadeOutPoint = table.Column<int>(nullable: false),
                    rtcFadeOutIpViewNr = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    rtsFadeOutPoint = table.Column<int>(nullable: false),
                    dayStartMode = table.Column<int>(nullable: false),
                    rtsInputIpViewNr = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false),
                    sendHeatRampIpViewNr = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false)
                },
                constraints: table =>
                {
                    // commandId is the principal column for the controls.commandId foreign key
                    // added at the end of Up.
                    table.PrimaryKey("PK_tc_behavior", x => x.commandId);
                });

            // There is no identity column here. The key values are supplied by the caller, and no
            // foreign key links this table to tc_behavior, so the database does not check
            // commandId against it.
            migrationBuilder.CreateTable(
                name: "tc_behaviordistribution",
                columns: table => new
                {
                    commandId = table.Column<int>(nullable: false),
                    deviceValueId = table.Column<int>(nullable: false),
                    sendIpViewNr = table.Column<short>(type: "SMALLINT UNSIGNED", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows each (commandId, deviceValueId) pair only once. For
                    // example, (5, 12) and (5, 13) may both exist, but a second (5, 12) is
                    // rejected.
                    table.PrimaryKey("PK_tc_behaviordistribution", x => new { x.commandId, x.deviceValueId });
                });

            // id is generated, and commandId is neither unique nor a foreign key, so one commandId
            // may have any number of duration rows. The destination column is nullable and limited
            // to 176 characters.
            migrationBuilder.CreateTable(
                name: "tc_behaviorduration",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    destination = table.Column<string>(maxLength: 176, nullable: true),
                    duration = table.Column<int>(nullable: false),
                    commandId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_behaviorduration", x => x.id);
                });

            // deviceValueId is not generated, so inserts must supply it. It is the principal
            // column for the controls.deviceValueId foreign key.
            migrationBuilder.CreateTable(
                name: "tc_od",
                columns: table => new
                {
                    deviceValueId = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 178, nullable: true),
                    deviceValueListId = table.Column<int>(nullable: false),
                    callMode = table.Column<int>(nullable: false),
                    objectName = table.Column<string>(maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_od", x => x.deviceValueId);
                });

            // pluginId is supplied by the caller, not generated. name is required here, unlike in
            // tc_behavior, tc_od and tc_sensor, where name may be NULL.
            migrationBuilder.CreateTable(
                name: "tc_plugin",
                columns: table => new
                {
                    pluginId = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 178, nullable: false),
                    rtc = table.Column<int>(nullable: false),
                    rts = table.Column<int>(nullable: false),
                    maxValue = table.Column<int>(nullable: false),
                    minValue = table.Column<int>(nullable: false),
                    presentationValue = table.Column<int>(nullable: false),
                    dpt = table.Column<int>(nullable: false),
                    factorPresentation = table.Column<int>(nullable: false),
                    defaultCommand = table.Column<int>(nullable: false),
                    type = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_plugin", x => x.pluginId);
                });

            // id is generated, and several actions may share one pluginId because that column is
            // not unique.
            migrationBuilder.CreateTable(
                name: "tc_pluginaction",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    pluginId = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 179, nullable: false),
                    value = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_pluginaction", x => x.id);
                });

            // The composite key allows each (pluginId, behaviorRangeId) pair once. sortOrder is
            // nullable, so rows may carry no order value.
            migrationBuilder.CreateTable(
                name: "tc_pluginbehaviork",
                columns: table => new
                {
                    pluginId = table.Column<int>(nullable: false),
                    behaviorRangeId = table.Column<int>(nullable: false),
                    sortOrder = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_pluginbehaviork", x => new { x.pluginId, x.behaviorRangeId });
                });

            // value, minValue and maxValue are separate columns with no check constraint, so the
            // database does not keep value between the two limits.
            migrationBuilder.CreateTable(
                name: "tc_pluginsetup",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                    pluginId = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 180, nullable: false),
                    value = table.Column<int>(nullable: false),
                    minValue = table.Column<int>(nullable: false),
                    maxValue = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_pluginsetup", x => x.id);
                });

            // sensorId is supplied by the caller and is the principal column for
            // controls.sensorId. numerator and deNominator are plain int columns, and no
            // constraint restricts them.
            migrationBuilder.CreateTable(
                name: "tc_sensor",
                columns: table => new
                {
                    sensorId = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 178, nullable: true),
                    rtc = table.Column<int>(nullable: false),
                    rtf = table.Column<int>(nullable: false),
                    numerator = table.Column<int>(nullable: false),
                    deNominator = table.Column<int>(nullable: false),
                    maxValue = table.Column<int>(nullable: false),
                    minValue = table.Column<int>(nullable: false),
                    presentationValue = table.Column<int>(nullable: false),
                    dpt = table.Column<int>(nullable: false),
                    factorPresentation = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_sensor", x => x.sensorId);
                });

            // This makes each deviceValueId appear at most once in controls. MySQL refuses to add
            // the constraint if duplicate non-null values already exist there. Together with the
            // tc_od foreign key, it allows at most one control per tc_od row.
            migrationBuilder.AddUniqueConstraint(
                name: "AK_controls_deviceValueId",
                table: "controls",
                column: "deviceValueId");

            // The index names keep a behaviorId suffix, but the column indexed is commandId. Down
            // does not drop these indexes one by one, because dropping a table removes its
            // indexes.
            migrationBuilder.CreateIndex(
                name: "IX_tc_behavior_behaviorId",
                table: "tc_behavior",
                column: "commandId");

            migrationBuilder.CreateIndex(
                name: "IX_tc_behavior_name",
                table: "tc_behavior",
                column: "name");

            migrationBuilder.CreateIndex(
                name: "IX_tc_behaviordistribution_behaviorId",
                table: "tc_behaviordistribution",
                column: "commandId");

            migrationBuilder.CreateIndex(
                name: "IX_tc_behaviorduration_behaviorId",
                table: "tc_behaviorduration",
                column: "commandId");

            migrationBuilder.CreateIndex(
                name: "IX_tc_od_deviceValueListId",
                table: "tc_od",
                column: "deviceValueListId");

            // A non-unique index, so several tc_od rows may share a name, and rows with a NULL
            // name are allowed.
            migrationBuilder.CreateIndex(
                name: "IX_tc_od_name",
                table: "tc_od",
                column: "name");

            // This index covers pluginId, which is already the primary key column of tc_plugin.
            migrationBuilder.CreateIndex(
                name: "IX_tc_plugin_pluginId",
                table: "tc_plugin",
                column: "pluginId");

            // Despite the pluginActionId in its name, this index covers the id column.
            migrationBuilder.CreateIndex(
                name: "IX_tc_pluginaction_pluginActionId",
                table: "tc_pluginaction",
                column: "id");

            migrationBuilder.CreateIndex(
                name: "IX_tc_pluginbehaviork_pluginId",
                table: "tc_pluginbehaviork",
                column: "pluginId");

            // This index covers id rather than pluginId, so tc_pluginsetup has no index of its own
            // on pluginId.
            migrationBuilder.CreateIndex(
                name: "IX_tc_pluginsetup_pluginId",
                table: "tc_pluginsetup",
                column: "id");

            migrationBuilder.CreateIndex(
                name: "IX_tc_sensor_sensorId",
                table: "tc_sensor",
                column: "sensorId");

            migrationBuilder.CreateIndex(
                name: "IX_tc_sensor_name",
                table: "tc_sensor",
                column: "name");

            // Restrict makes MySQL reject deleting a tc_behavior row, or changing its commandId,
            // while any controls row still refers to it. InnoDB needs an index on
            // controls.commandId for this key and creates one if none exists.
            migrationBuilder.AddForeignKey(
                name: "FK_controls_tc_behavior_commandId",
                table: "controls",
                column: "commandId",
                principalTable: "tc_behavior",
                principalColumn: "commandId",
                onDelete: ReferentialAction.Restrict);

            // The unique constraint added above already indexes controls.deviceValueId, and this
            // key uses that index.
            migrationBuilder.AddForeignKey(
                name: "FK_controls_tc_od_deviceValueId",
                table: "controls",
                column: "deviceValueId",
                principalTable: "tc_od",
                principalColumn: "deviceValueId",
                onDelete: ReferentialAction.Restrict);

            // Restrict makes MySQL reject deleting a tc_plugin row while any controls row still
            // refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_controls_tc_plugin_pluginId",
                table: "controls",
                column: "pluginId",
                principalTable: "tc_plugin",
                principalColumn: "pluginId",
                onDelete: ReferentialAction.Restrict);

            // Restrict makes MySQL reject deleting a tc_sensor row while any controls row still
            // refers to it.
            migrationBuilder.AddForeignKey(
                name: "FK_controls_tc_sensor_sensorId",
                table: "controls",
                column: "sensorId",
                principalTable: "tc_sensor",
                principalColumn: "sensorId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// The foreign keys are dropped first because MySQL will not drop a table that another
        /// table's foreign key still references.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_controls_tc_behavior_commandId",
                table: "controls");

            migrationBuilder.DropForeignKey(
                name: "FK_controls_tc_od_deviceValueId",
                table: "controls");

            migrationBuilder.DropForeignKey(
                name: "FK_controls_tc_plugin_pluginId",
                table: "controls");

            migrationBuilder.DropForeignKey(
                name: "FK_controls_tc_sensor_sensorId",
                table: "controls");

            // Dropping these tables deletes all their rows and indexes. Running Up again recreates
            // them empty.
            migrationBuilder.DropTable(
                name: "tc_behavior");

            migrationBuilder.DropTable(
                name: "tc_behaviordistribution");

            migrationBuilder.DropTable(
                name: "tc_behaviorduration");

            migrationBuilder.DropTable(
                name: "tc_od");

            migrationBuilder.DropTable(
                name: "tc_plugin");

            migrationBuilder.DropTable(
                name: "tc_pluginaction");

            migrationBuilder.DropTable(
                name: "tc_pluginbehaviork");

            migrationBuilder.DropTable(
                name: "tc_pluginsetup");

            migrationBuilder.DropTable(
                name: "tc_sensor");

            // This runs last because MySQL will not drop the unique index on deviceValueId while
            // the tc_od foreign key still depends on it. That key is removed at the start of Down.
            migrationBuilder.DropUniqueConstraint(
                name: "AK_controls_deviceValueId",
                table: "controls");
        }
    }
}
