/*
 * Extends the schema for temperature sensors in the Up step of an Entity Framework Core migration.
 * It creates two tables, each keyed by the id of an existing sensor model or settings row, then
 * seeds two configuration properties and one status-quality value, and finally indexes the new
 * tables' enum foreign-key columns. The parent tables must already exist when this runs, and each
 * index is created only after the table it belongs to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTemperatureConfiguration : Migration
    {
        /// <summary>
        /// Steps run in order: both tables are created first, so the later CreateIndex calls can
        /// find their target table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds the scaling and range values of a sensor model: the factor, the offset and the
            // minimum and maximum value.
            migrationBuilder.CreateTable(
                name: "T_PresenceSensorModelTemperatureConfiguration",
                columns: table => new
                {
                    PresenceSensorModelId = table.Column<int>(nullable: false),
                    ValueScale = table.Column<short>(type: "SMALLINT", nullable: false),
                    ValueFactor = table.Column<double>(nullable: false),
                    ValueOffset = table.Column<double>(nullable: false),
                    ValueMinimum = table.Column<double>(nullable: false),
                    ValueMaximum = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is also the foreign key, so each sensor model can have at most one
                    // temperature configuration row.
                    table.PrimaryKey("PK_T_PresenceSensorModelTemperatureConfiguration", x => x.PresenceSensorModelId);
                    // Cascade delete removes the configuration row together with its sensor model.
                    table.ForeignKey(
                        name: "FK_T_PresenceSensorModelTemperatureConfiguration_T_PresenceSens~",
                        column: x => x.PresenceSensorModelId,
                        principalTable: "T_PresenceSensorModel",
                        principalColumn: "PresenceSensorModelId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Holds the temperature settings of one settings row. The parameter and threshold
            // columns are the only nullable ones, each at most 50 characters.
            migrationBuilder.CreateTable(
                name: "T_PresenceSensorSettingsTemperature",
                columns: table => new
                {
                    PresenceSensorSettingsId = table.Column<int>(nullable: false),
                    PresenceSensorTemperatureMeasuringSystemEnumId = table.Column<int>(nullable: false),
                    PresenceSensorRound = table.Column<double>(nullable: false),
                    PresenceSensorModeEnumId = table.Column<int>(type: "INT(11)", nullable: false),
                    PresenceSensorSettingsMeasurementPeriod = table.Column<int>(nullable: false),
                    PresenceSensorTemperatureParameter = table.Column<string>(maxLength: 50, nullable: true),
                    PresenceSensorTemperatureThreshold = table.Column<string>(maxLength: 50, nullable: true),
                    PresenceSensorTemperatureThresholdHysteresis = table.Column<double>(nullable: false),
                    PresenceSensorDataAverageMeasurements = table.Column<int>(type: "INT(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Uses the parent settings id as its key, the same one-row-per-parent pattern
                    // as the configuration table.
                    table.PrimaryKey("PK_T_PresenceSensorSettingsTemperature", x => x.PresenceSensorSettingsId);
                    // Deleting the parent settings row also deletes its temperature settings.
                    table.ForeignKey(
                        name: "FK_T_PresenceSensorSettingsTemperature_T_PresenceSensorSettings~",
                        column: x => x.PresenceSensorSettingsId,
                        principalTable: "T_PresenceSensorSettings",
                        principalColumn: "PresenceSensorSettingsId",
                        onDelete: ReferentialAction.Cascade);
                    // Every row must name an existing mode enum. With cascade, deleting that enum
                    // value also deletes every settings row that uses it.
                    table.ForeignKey(
                        name: "FK_T_PresenceSensorSettingsBrightness_T_PresenceSensorSetting~",
                        column: x => x.PresenceSensorModeEnumId,
                        principalTable: "T_PresenceSensorModeEnum",
                        principalColumn: "PresenceSensorModeEnumId",
                        onDelete: ReferentialAction.Cascade);
                    // The same cascade rule applies to the measuring-system enum: deleting an
                    // entry removes the settings rows that reference it.
                    table.ForeignKey(
                        name: "FK_T_PresenceSensorSettingsTemperature_T_PresenceSensorTempera~",
                        column: x => x.PresenceSensorTemperatureMeasuringSystemEnumId,
                        principalTable: "T_PresenceSensorTemperatureMeasuringSystemEnum",
                        principalColumn: "PresenceSensorTemperatureMeasuringSystemEnumId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Ids 73 and 74 are given explicitly, so they must not clash with rows already in the
            // table. The defaults are stored as the text "0" and "1", and no JSON default is set.
            migrationBuilder.InsertData(
                table: "m_configurationproperty",
                columns: new[] { "ConfigurationPropertyId", "DefaultValue", "DefaultValueJson", "Name" },
                values: new object[,]
                {
                    { 73, "0", null, "TemperatureValueNominalOffset" },
                    { 74, "1", null, "TemperatureValueNominalRange" }
                });

            // Adds status-quality value 3 with a fixed id, as above.
            migrationBuilder.InsertData(
                table: "T_StatusQualityEnum",
                columns: new[] { "StatusQualityEnumId", "StatusQualityEnumName" },
                values: new object[] { 3, "Qualitätsprüfung läuft" });

            // Indexes the mode foreign-key column. The settings-id column needs no extra index
            // because it is already the primary key.
            migrationBuilder.CreateIndex(
                name: "IX_T_PresenceSensorSettingsBrightness_PresenceSensorModeEnumId",
                table: "T_PresenceSensorSettingsTemperature",
                column: "PresenceSensorModeEnumId");

            // Indexes the measuring-system foreign-key column for lookups and for cascade deletes
            // from the enum table.
            migrationBuilder.CreateIndex(
                name: "IX_T_PresenceSensorSettingsTemperature_PresenceSensorTemperature~",
                table: "T_PresenceSensorSettingsTemperature",
                column: "PresenceSensorTemperatureMeasuringSystemEnumId");
        }
    }
}
