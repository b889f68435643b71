/*
 * Extends knxenergymonitoringsettings with four nullable baseline columns. Up then creates
 * knxenergymonitoringdatapointrole, which is linked to the settings table and to
 * datapointroles_energymonitoring, seeds energy-monitoring roles 11 to 14 and adds indexes. Last,
 * it points the settings column BaseLineManualDetectionModePluginId at the new role table. Down
 * takes these pieces apart with dependants first: the settings foreign key, then the new table,
 * then the indexes, the seed rows and finally the columns.
 */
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
            // All four new settings columns are nullable, so existing rows simply get null and no
            // default is needed.
            migrationBuilder.AddColumn<short>(
                name: "BaseLineKwh",
                table: "knxenergymonitoringsettings",
                type: "smallint",
                nullable: true);

            // BaseLineManualDetectionMode is an int column; like the others, it is null on
            // existing rows.
            migrationBuilder.AddColumn<int>(
                name: "BaseLineManualDetectionMode",
                table: "knxenergymonitoringsettings",
                type: "int",
                nullable: true);

            // This column is the one the final AddForeignKey ties to the new role table, so it
            // must exist before that step.
            migrationBuilder.AddColumn<int>(
                name: "BaseLineManualDetectionModePluginId",
                table: "knxenergymonitoringsettings",
                type: "int",
                nullable: true);

            // The plugin name is capped at 142 characters; longer values do not fit the column.
            migrationBuilder.AddColumn<string>(
                name: "BaseLineManualDetectionModePluginName",
                table: "knxenergymonitoringsettings",
                type: "varchar(142)",
                maxLength: 142,
                nullable: true);

            // Each role row points at most at one settings row through EnergyMonitoringSettingId,
            // and at most at one datapointroles_energymonitoring row through
            // BaseLineManualDetectionModePluginId. Both of those links are nullable.
            migrationBuilder.CreateTable(
                name: "knxenergymonitoringdatapointrole",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PluginId = table.Column<int>(type: "int", nullable: false),
                    PluginName = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    InterfaceType = table.Column<short>(type: "smallint", nullable: false),
                    GroupAddress = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    NotificationValuesDataType = table.Column<short>(type: "smallint", nullable: false),
                    Remark = table.Column<string>(type: "varchar(214)", maxLength: 214, nullable: false),
                    EnergyMonitoringSettingId = table.Column<int>(type: "int", nullable: true),
                    BaseLineManualDetectionModePluginId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key covers Id alone; the seed steps in this migration add no
                    // rows to this table.
                    table.PrimaryKey("PK_knxenergymonitoringdatapointrole", x => x.Id);
                    // With cascade delete, deleting a settings row also deletes the role rows that
                    // belong to it.
                    table.ForeignKey(
                        name: "FK_DatapointRoles_EnergyMonitoringSettings",
                        column: x => x.EnergyMonitoringSettingId,
                        principalTable: "knxenergymonitoringsettings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // This also cascades: deleting a datapointroles_energymonitoring row deletes
                    // the role rows that point at it.
                    table.ForeignKey(
                        name: "FK_EnergyMonitoring_BaseLineManualDetectionModePluginId",
                        column: x => x.BaseLineManualDetectionModePluginId,
                        principalTable: "datapointroles_energymonitoring",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The seed rows use explicit Ids 11 to 14, which must be free. Only row 11 has a
            // non-zero PluginZonesId, 2, and its own function type, 43; rows 12 to 14 share type
            // 10.
            migrationBuilder.InsertData(
                table: "datapointroles_energymonitoring",
                columns: new[] { "Id", "GroupAddress", "InterfaceType", "KNXEnergyMonitoringSettingId", "NotifyValuesDataType", "PluginId", "PluginName", "PluginZonesFunctionType", "PluginZonesId", "PluginZonesIndex", "PluginZonesName", "Remark" },
                values: new object[,]
                {
                    { 11, "0/0/0", 0, null, (short)0, 1, "", (short)43, 2, 0, "BaseLine Kwh Target", "" },
                    { 12, "0/0/0", 0, null, (short)0, 1, "", (short)10, 0, 0, "BaseLine Selected Building Position", "" },
                    { 13, "0/0/0", 0, null, (short)0, 1, "", (short)10, 0, 0, "BaseLine Selected Mode", "" },
                    { 14, "0/0/0", 0, null, (short)0, 1, "", (short)10, 0, 0, "BaseLine Selected Plugin", "" }
                });

            // This step and the next each index the settings column
            // BaseLineManualDetectionModePluginId, under different names.
            migrationBuilder.CreateIndex(
                name: "IX_knxenergymonitoringsettings_BaseLineManualDetectionModePluginId",
                table: "knxenergymonitoringsettings",
                column: "BaseLineManualDetectionModePluginId");

            // This is the second index on the same column; Down drops both by name.
            migrationBuilder.CreateIndex(
                name: "IX_knxenergymonitoringsettings_BaseLineManualDetectionModePluginId1",
                table: "knxenergymonitoringsettings",
                column: "BaseLineManualDetectionModePluginId");

            // The index name ends in "~" exactly as given, and Down must use the same name. It
            // goes away with the table in Down, so no separate DropIndex is needed.
            migrationBuilder.CreateIndex(
                name: "IX_knxenergymonitoringdatapointrole_BaseLineManualDetectionModeP~",
                table: "knxenergymonitoringdatapointrole",
                column: "BaseLineManualDetectionModePluginId");

            // This index backs the cascade foreign key to the settings table and is also removed
            // when the table is dropped.
            migrationBuilder.CreateIndex(
                name: "IX_knxenergymonitoringdatapointrole_EnergyMonitoringSettingId",
                table: "knxenergymonitoringdatapointrole",
                column: "EnergyMonitoringSettingId");

            // Added last because it needs both the new column and the new table; set null means
            // deleting a role row clears the column in the settings rows that point at it.
            migrationBuilder.AddForeignKey(
                name: "FK_knxenergymonitoringsettings_knxenergymonitoringdatapointrole~1",
                table: "knxenergymonitoringsettings",
                column: "BaseLineManualDetectionModePluginId",
                principalTable: "knxenergymonitoringdatapointrole",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The settings foreign key goes first because it references the table dropped next;
            // while that key exists, MySQL would refuse to drop the table.
            migrationBuilder.DropForeignKey(
                name: "FK_knxenergymonitoringsettings_knxenergymonitoringdatapointrole~1",
                table: "knxenergymonitoringsettings");

            // Dropping the table also removes its two foreign keys and its indexes, along with
            // every role row.
            migrationBuilder.DropTable(
                name: "knxenergymonitoringdatapointrole");

            // The settings indexes can be dropped only after the foreign key that uses the column
            // is gone.
            migrationBuilder.DropIndex(
                name: "IX_knxenergymonitoringsettings_BaseLineManualDetectionModePluginId",
                table: "knxenergymonitoringsettings");

            // This drops the second index that Up built on the same column.
            migrationBuilder.DropIndex(
                name: "IX_knxenergymonitoringsettings_BaseLineManualDetectionModePluginId1",
                table: "knxenergymonitoringsettings");

            // Seed rows 11 to 14 are deleted one call each. The new-table rows that could point at
            // them were already removed with the table above.
            migrationBuilder.DeleteData(
                table: "datapointroles_energymonitoring",
                keyColumn: "Id",
                keyValue: 11);

            // Deletes seed row 12 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_energymonitoring",
                keyColumn: "Id",
                keyValue: 12);

            // Deletes seed row 13 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_energymonitoring",
                keyColumn: "Id",
                keyValue: 13);

            // Deletes seed row 14 by key.
            migrationBuilder.DeleteData(
                table: "datapointroles_energymonitoring",
                keyColumn: "Id",
                keyValue: 14);

            // The columns go last, once no index or foreign key refers to them; their stored
            // values are lost.
            migrationBuilder.DropColumn(
                name: "BaseLineKwh",
                table: "knxenergymonitoringsettings");

            migrationBuilder.DropColumn(
                name: "BaseLineManualDetectionMode",
                table: "knxenergymonitoringsettings");

            migrationBuilder.DropColumn(
                name: "BaseLineManualDetectionModePluginId",
                table: "knxenergymonitoringsettings");

            migrationBuilder.DropColumn(
                name: "BaseLineManualDetectionModePluginName",
                table: "knxenergymonitoringsettings");
        }
    }
}
