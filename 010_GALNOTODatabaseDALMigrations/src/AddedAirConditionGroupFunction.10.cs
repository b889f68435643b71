/*
 * Entity Framework Core migration that adds two MySQL tables with the utf8 character set: one for
 * air-conditioning settings and one for function icon placement, each keyed per room layout and
 * device group node. Up creates both tables with their keys and foreign keys, then adds secondary
 * indexes on the foreign key columns. Down drops the two tables again. Both tables share the same
 * five-column primary key and the same three cascading parents. Each also has one restricting
 * reference to a text or setpoint table through a column pair whose FktParentId half may be null.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <summary>
        /// Tables are created before their indexes because CreateIndex needs an existing table. The
        /// referenced tables roomlayout, fkd_devicegroup, dgn_devicegroupnode, temperaturesetpoint
        /// and localetext must already exist, or creating the foreign keys fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The ulong columns map to MySQL "bigint(20) unsigned", so they hold 0 to 2^64-1 with
            // no negative values. TsId and FktParentId are the only nullable numeric columns, and
            // they form the reference to temperaturesetpoint.
            migrationBuilder.CreateTable(
                name: "airconditiongroupfunction",
                columns: table => new
                {
                    RoomLayoutAppId = table.Column<int>(type: "int(11)", nullable: false),
                    DeviceGroupNodeAdr = table.Column<int>(type: "int(11)", nullable: false),
                    DeviceGroupNodeSpecificId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    DeviceGroupSpecificId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    FKD_DeviceGroupGroupAdr = table.Column<int>(type: "int(11)", nullable: false),
                    FktParentId = table.Column<int>(type: "int(11)", nullable: true),
                    TsId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: true),
                    AcPowerOnFktId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    AcPowerOffFktId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    AcTempFktId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    AcTempActSvcAdr = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    OffTemp = table.Column<float>(type: "float", nullable: false),
                    WindowOpenShutdown = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    SeqNo = table.Column<int>(type: "int(11)", nullable: false),
                    AcTempMin = table.Column<float>(type: "float", nullable: false),
                    AcTempMax = table.Column<float>(type: "float", nullable: false),
                    AcTempFktName = table.Column<string>(type: "varchar(140)", maxLength: 140, nullable: false),
                    AcPowerFktName = table.Column<string>(type: "varchar(140)", maxLength: 140, nullable: false),
                    IsEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AcTempFktSPName = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: true),
                    NewAcTempMin = table.Column<float>(type: "float", nullable: false),
                    NewAcTempMax = table.Column<float>(type: "float", nullable: false)
                },
                constraints: table =>
                {
                    // Five-column composite key, so a room layout can hold at most one
                    // air-conditioning row per device group node and device group combination.
                    // "PRIMARY" is the fixed name MySQL gives every primary key.
                    table.PrimaryKey("PRIMARY", x => new { x.RoomLayoutAppId, x.DeviceGroupNodeAdr, x.DeviceGroupNodeSpecificId, x.DeviceGroupSpecificId, x.FKD_DeviceGroupGroupAdr });
                    // Cascade means deleting a roomlayout row also deletes every row here whose
                    // RoomLayoutAppId equals its AppId.
                    table.ForeignKey(
                        name: "rel_AirConditionGroupFunction_RoomLayout",
                        column: x => x.RoomLayoutAppId,
                        principalTable: "roomlayout",
                        principalColumn: "AppId",
                        onDelete: ReferentialAction.Cascade);
                    // Columns pair with principal columns by position: FKD_DeviceGroupGroupAdr
                    // with GroupAdr and DeviceGroupSpecificId with SpecificId. Reordering either
                    // list would change which columns are compared.
                    table.ForeignKey(
                        name: "rel_AirConditionGroupFunction_FKD_DeviceGroup",
                        columns: x => new { x.FKD_DeviceGroupGroupAdr, x.DeviceGroupSpecificId },
                        principalTable: "fkd_devicegroup",
                        principalColumns: new[] { "GroupAdr", "SpecificId" },
                        onDelete: ReferentialAction.Cascade);
                    // Four-column reference, matched by position: DeviceGroupNodeAdr to NodeAdr,
                    // DeviceGroupNodeSpecificId to SpecificId, FKD_DeviceGroupGroupAdr to
                    // DeviceGroupGroupAdr, DeviceGroupSpecificId to DeviceGroupSpecificId. A
                    // deleted node cascades its rows away here.
                    table.ForeignKey(
                        name: "rel_AirConditionGroupFunction_DGN_DeviceGroupNode",
                        columns: x => new { x.DeviceGroupNodeAdr, x.DeviceGroupNodeSpecificId, x.FKD_DeviceGroupGroupAdr, x.DeviceGroupSpecificId },
                        principalTable: "dgn_devicegroupnode",
                        principalColumns: new[] { "NodeAdr", "SpecificId", "DeviceGroupGroupAdr", "DeviceGroupSpecificId" },
                        onDelete: ReferentialAction.Cascade);
                    // Restrict blocks deleting a temperaturesetpoint row while a row here still
                    // points to it. With MySQL's default matching, a row whose TsId or FktParentId
                    // is null is not checked against temperaturesetpoint at all.
                    table.ForeignKey(
                        name: "rel_AirConditionGroupFunction_TemperatureSetpoint",
                        columns: x => new { x.TsId, x.FktParentId },
                        principalTable: "temperaturesetpoint",
                        principalColumns: new[] { "Id", "FktParentId" },
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Second table, with the same composite key and the same three cascading parents as
            // the first. It adds icon bytes, alternative text, a checksum and position and size
            // values stored as doubles.
            migrationBuilder.CreateTable(
                name: "uigroupfunctionicon",
                columns: table => new
                {
                    RoomLayoutAppId = table.Column<int>(type: "int(11)", nullable: false),
                    DeviceGroupNodeAdr = table.Column<int>(type: "int(11)", nullable: false),
                    DeviceGroupNodeSpecificId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    DeviceGroupSpecificId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    FKD_DeviceGroupGroupAdr = table.Column<int>(type: "int(11)", nullable: false),
                    FktParentId = table.Column<int>(type: "int(11)", nullable: true),
                    FktId = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    IconAdr = table.Column<ulong>(type: "bigint(20) unsigned", nullable: false),
                    SeqNo = table.Column<int>(type: "int(11)", nullable: false),
                    IconData = table.Column<byte[]>(type: "blob", maxLength: 64, nullable: false),
                    IconAltText = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                    FktName = table.Column<string>(type: "varchar(140)", maxLength: 140, nullable: false),
                    FktIconChecksum = table.Column<long>(type: "bigint(20)", nullable: false),
                    Pos_x = table.Column<double>(type: "double", nullable: false),
                    Pos_y = table.Column<double>(type: "double", nullable: false),
                    Size_x = table.Column<double>(type: "double", nullable: false),
                    Size_y = table.Column<double>(type: "double", nullable: false),
                    FktSpName = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: true),
                    IsEnabled = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Same five key columns in the same order as airconditiongroupfunction, so
                    // each node gets at most one icon row per room layout.
                    table.PrimaryKey("PRIMARY", x => new { x.RoomLayoutAppId, x.DeviceGroupNodeAdr, x.DeviceGroupNodeSpecificId, x.DeviceGroupSpecificId, x.FKD_DeviceGroupGroupAdr });
                    // Deleting the room layout removes its icon rows as well.
                    table.ForeignKey(
                        name: "rel_UIGroupFunctionIcon_RoomLayout",
                        column: x => x.RoomLayoutAppId,
                        principalTable: "roomlayout",
                        principalColumn: "AppId",
                        onDelete: ReferentialAction.Cascade);
                    // Positional pairing as in the first table: FKD_DeviceGroupGroupAdr to
                    // GroupAdr, DeviceGroupSpecificId to SpecificId.
                    table.ForeignKey(
                        name: "rel_UIGroupFunctionIcon_FKD_DeviceGroup",
                        columns: x => new { x.FKD_DeviceGroupGroupAdr, x.DeviceGroupSpecificId },
                        principalTable: "fkd_devicegroup",
                        principalColumns: new[] { "GroupAdr", "SpecificId" },
                        onDelete: ReferentialAction.Cascade);
                    // Same four-column positional mapping to dgn_devicegroupnode as the
                    // air-conditioning table, also cascading.
                    table.ForeignKey(
                        name: "rel_UIGroupFunctionIcon_DGN_DeviceGroupNode",
                        columns: x => new { x.DeviceGroupNodeAdr, x.DeviceGroupNodeSpecificId, x.FKD_DeviceGroupGroupAdr, x.DeviceGroupSpecificId },
                        principalTable: "dgn_devicegroupnode",
                        principalColumns: new[] { "NodeAdr", "SpecificId", "DeviceGroupGroupAdr", "DeviceGroupSpecificId" },
                        onDelete: ReferentialAction.Cascade);
                    // FktId is non-nullable but FktParentId is nullable. Rows with a null
                    // FktParentId skip the localetext check, and referenced localetext rows cannot
                    // be deleted while used here.
                    table.ForeignKey(
                        name: "rel_UIGroupFunctionIcon_LocaleText",
                        columns: x => new { x.FktId, x.FktParentId },
                        principalTable: "localetext",
                        principalColumns: new[] { "Id", "FktParentId" },
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8");

            // MySQL needs an index on foreign key columns. This one carries the same name as its
            // constraint and covers the FKD_DeviceGroupGroupAdr, DeviceGroupSpecificId pair, which
            // is not a leading prefix of the primary key.
            migrationBuilder.CreateIndex(
                name: "rel_AirConditionGroupFunction_FKD_DeviceGroup",
                table: "airconditiongroupfunction",
                columns: new[] { "FKD_DeviceGroupGroupAdr", "DeviceGroupSpecificId" });

            // Index for the nullable TsId and FktParentId pair used by the temperaturesetpoint
            // reference.
            migrationBuilder.CreateIndex(
                name: "rel_AirConditionGroupFunction_TemperatureSetpoint",
                table: "airconditiongroupfunction",
                columns: new[] { "TsId", "FktParentId" });

            // Column order matches the dgn_devicegroupnode foreign key exactly, so lookups on that
            // reference can use this index.
            migrationBuilder.CreateIndex(
                name: "fk_UIGroupFunctionIcon_DGN_DeviceGroupNode1_idx",
                table: "uigroupfunctionicon",
                columns: new[] { "DeviceGroupNodeAdr", "DeviceGroupNodeSpecificId", "FKD_DeviceGroupGroupAdr", "DeviceGroupSpecificId" });

            // Serves the fkd_devicegroup reference of the icon table, as the earlier index does
            // for the air-conditioning table.
            migrationBuilder.CreateIndex(
                name: "rel_UIGroupFunctionIcon_FKD_DeviceGroup_idx",
                table: "uigroupfunctionicon",
                columns: new[] { "FKD_DeviceGroupGroupAdr", "DeviceGroupSpecificId" });

            // Covers FktId and FktParentId, the columns checked whenever a localetext row is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "rel_UIGroupFunctionIcon_Locale_idx",
                table: "uigroupfunctionicon",
                columns: new[] { "FktId", "FktParentId" });

            // Single-column index on RoomLayoutAppId for the roomlayout reference.
            migrationBuilder.CreateIndex(
                name: "rel_UIGroupFunctionIcon_RoomLayout_idx",
                table: "uigroupfunctionicon",
                column: "RoomLayoutAppId");
        }

        /// <summary>
        /// Reverses Up by dropping only the two new tables. Their indexes and foreign keys go with
        /// them, and the referenced parent tables and their rows stay untouched.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither new table references the other, so dropping them in either order succeeds.
            migrationBuilder.DropTable(
                name: "airconditiongroupfunction");

            migrationBuilder.DropTable(
                name: "uigroupfunctionicon");
        }
    }
}
