/*
 * Defines the schema step that EF Core runs through `Up` when this migration is applied and
 * through `Down` when it is reverted. `Up` creates eight tables for devices, their values and
 * modes, periodic telegrams, UI coordination entries and profiles, then adds indexes on lookup and
 * foreign-key columns. Each table is created after any table it references among those created
 * here, so the foreign keys can bind as they are added. None of the key columns in this migration
 * carries a value-generation setting, so callers supply key values on insert. `Down` drops the
 * same eight tables.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ReturnBPCommentField : Migration
    {
        /// <summary>
        /// Builds the schema in dependency order: Device, then DeviceValue, then DeviceValueMode,
        /// and later UiDataCoordination, which ProfileItem points at, so that each foreign key is
        /// added after its principal table exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Root table for devices; DeviceValue and PeriodicTelegram hang off it via IDDevice,
            // and a unique index created further down keeps DeviceName and JnIndex unique as a
            // pair.
            migrationBuilder.CreateTable(
                name: "Device",
                columns: table => new
                {
                    IDDevice = table.Column<int>(nullable: false),
                    DeviceName = table.Column<string>(maxLength: 100, nullable: false),
                    DeviceAlias = table.Column<string>(maxLength: 200, nullable: true),
                    DeviceIP = table.Column<string>(maxLength: 150, nullable: false),
                    DePort = table.Column<int>(nullable: false),
                    DeBescenType = table.Column<string>(maxLength: 150, nullable: true),
                    DeBescenData = table.Column<string>(maxLength: 500, nullable: true),
                    DeBescenSize = table.Column<int>(nullable: true),
                    AsIndex = table.Column<int>(nullable: false),
                    JnIndex = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // A single-column key on IDDevice, so each device number appears once.
                    table.PrimaryKey("PK_Device", x => x.IDDevice);
                });
            
            // Values a device exposes; Resolution, Factor and Tcp_IDClient are mapped as smallint,
            // so they hold 16-bit numbers from -32768 to 32767.
            migrationBuilder.CreateTable(
                name: "DeviceValue",
                columns: table => new
                {
                    IDDevice = table.Column<int>(nullable: false),
                    IDDeviceValue = table.Column<int>(nullable: false),
                    DeviceValueName = table.Column<string>(maxLength: 200, nullable: false),
                    DeviceValueAlias = table.Column<string>(maxLength: 200, nullable: true),
                    DeviceValueUnit = table.Column<string>(maxLength: 20, nullable: true),
                    Resolution = table.Column<short>(type: "smallint", nullable: true),
                    Factor = table.Column<short>(type: "smallint", nullable: false),
                    Tcp_IDClient = table.Column<short>(type: "smallint", nullable: true),
                    dvDatatype = table.Column<string>(maxLength: 150, nullable: true),
                    DbDatatype = table.Column<string>(maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    // Composite key: rows (IDDevice 1, IDDeviceValue 5) and (2, 5) can both exist,
                    // but a second (1, 5) is rejected.
                    table.PrimaryKey("PK_DeviceValue", x => new { x.IDDevice, x.IDDeviceValue });
                    // Cascade means deleting device 1 also deletes every DeviceValue row whose
                    // IDDevice is 1.
                    table.ForeignKey(
                        name: "FK_DeviceValue_Device",
                        column: x => x.IDDevice,
                        principalTable: "Device",
                        principalColumn: "IDDevice",
                        onDelete: ReferentialAction.Cascade);
                });
            
            // Named modes of a device value, keyed per value; ModeValue is optional.
            migrationBuilder.CreateTable(
                name: "DeviceValueMode",
                columns: table => new
                {
                    IDDeviceValue = table.Column<int>(nullable: false),
                    IDMode = table.Column<int>(nullable: false),
                    DeviceValueModeName = table.Column<string>(maxLength: 200, nullable: false),
                    DeviceValueModeAlias = table.Column<string>(maxLength: 200, nullable: true),
                    ModeValue = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // Composite key on (IDDeviceValue, IDMode), so one value cannot have the same
                    // mode number twice.
                    table.PrimaryKey("PK_DeviceValueMode", x => new { x.IDDeviceValue, x.IDMode });
                    // Cascade removes a value's mode rows when the referenced DeviceValue row is
                    // deleted.
                    table.ForeignKey(
                        name: "FK_DeviceValueMode_DeviceValue",
                        column: x => x.IDDeviceValue,
                        principalTable: "DeviceValue",
                        principalColumn: "IDDeviceValue",
                        onDelete: ReferentialAction.Cascade);
                });
            
            // Telegrams attached to a device; UpdateTime, Period and Periodic are required, while
            // the schedule text in CronExpression and the block number may be null.
            migrationBuilder.CreateTable(
                name: "PeriodicTelegram",
                columns: table => new
                {
                    IDDevice = table.Column<int>(nullable: false),
                    IDTelgram = table.Column<int>(nullable: false),
                    TelgramName = table.Column<string>(maxLength: 200, nullable: true),
                    Period = table.Column<int>(nullable: false),
                    TelgramBlockNo = table.Column<int>(nullable: true),
                    comText = table.Column<string>(unicode: false, maxLength: 500, nullable: true),
                    UpdateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    Periodic = table.Column<int>(nullable: false),
                    CronExpression = table.Column<string>(maxLength: 500, nullable: true)
                },
                constraints: table =>
                {
                    // The key lists IDTelgram before IDDevice, so the same telegram number may be
                    // reused across devices; the separate IDDevice index below serves lookups by
                    // device.
                    table.PrimaryKey("PK_PeriodicDateTimeTelegram", x => new { x.IDTelgram, x.IDDevice });
                    // Deleting a device also deletes its telegrams.
                    table.ForeignKey(
                        name: "FK_PeriodicTelegram_Device",
                        column: x => x.IDDevice,
                        principalTable: "Device",
                        principalColumn: "IDDevice",
                        onDelete: ReferentialAction.Cascade);
                    // TelgramBlockNo is nullable, so a telegram need not belong to a block; when
                    // it does, Restrict blocks deleting that block while telegrams still refer to
                    // it.
                    table.ForeignKey(
                        name: "FK_PeriodicTelegram_PeriodicTelgramBlock",
                        column: x => x.TelgramBlockNo,
                        principalTable: "PeriodicTelgramBlock",
                        principalColumn: "TelgramBlockNo",
                        onDelete: ReferentialAction.Restrict);
                });
            
            // Named profiles; ProfileItem rows refer to them through ProfilId.
            migrationBuilder.CreateTable(
                name: "Profile",
                columns: table => new
                {
                    ProID = table.Column<int>(nullable: false),
                    ProfileName = table.Column<string>(maxLength: 250, nullable: true)
                },
                constraints: table =>
                {
                    // A single-column key on ProID, so each profile number appears once.
                    table.PrimaryKey("PK__Profile__94EFB1940632A043", x => x.ProID);
                });
            
            // Profile groups; a unique index created below prevents two groups with the same
            // GroupName.
            migrationBuilder.CreateTable(
                name: "ProfileGroup",
                columns: table => new
                {
                    GroupID = table.Column<int>(nullable: false),
                    GroupName = table.Column<string>(maxLength: 150, nullable: false)
                },
                constraints: table =>
                {
                    // A single-column key on GroupID, so each group number appears once.
                    table.PrimaryKey("PK__ProfileG__149AF30AA5E31834", x => x.GroupID);
                });
            
            // Links a device, one of its values and a mode to an optional control mode and
            // on-value; ProfileItem points at these rows by IDddCoordination.
            migrationBuilder.CreateTable(
                name: "UiDataCoordination",
                columns: table => new
                {
                    IDddCoordination = table.Column<int>(nullable: false),
                    IDDevice = table.Column<int>(nullable: false),
                    IDDeviceValue = table.Column<int>(nullable: false),
                    IDMode = table.Column<int>(nullable: false),
                    IDModeControl = table.Column<int>(nullable: true),
                    ControlOnValue = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // IDddCoordination alone is the primary key, so ProfileItem can reference a
                    // coordination row with one column.
                    table.PrimaryKey("PK_DeviceValueCoordination", x => x.IDddCoordination);
                    // The alternate key allows at most one row per (IDDevice, IDDeviceValue,
                    // IDMode) triple, e.g. a second (1, 5, 2) row is rejected.
                    table.UniqueConstraint("AK_UiDataCoordination_IDDevice_IDDeviceValue_IDMode", x => new { x.IDDevice, x.IDDeviceValue, x.IDMode });
                    // Restrict stops deletion of a referenced DeviceValueMode row while
                    // coordination rows still use it, instead of cascading.
                    table.ForeignKey(
                        name: "FK_UiDataCoordination_DeviceValueMode",
                        column: x => x.IDDeviceValue,
                        principalTable: "DeviceValueMode",
                        principalColumn: "IDDeviceValue",
                        onDelete: ReferentialAction.Restrict);
                });
            
            // Entries of a profile; DevValCo and PrCo are nullable references to a coordination
            // row and to a profile group, and GroCo is a plain nullable column with no foreign key
            // here.
            migrationBuilder.CreateTable(
                name: "ProfileItem",
                columns: table => new
                {
                    ProfilId = table.Column<int>(nullable: false),
                    EntityType = table.Column<int>(nullable: false),
                    ProItemID = table.Column<int>(nullable: false),
                    Nr = table.Column<int>(nullable: false),
                    DevValCo = table.Column<int>(nullable: true),
                    PrCo = table.Column<int>(nullable: true),
                    GroCo = table.Column<int>(nullable: true),
                    IsVisible = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Three-part key: the same ProItemID may appear under different EntityType
                    // values within one profile.
                    table.PrimaryKey("PK__ProfileI__3B52D79603353FE4", x => new { x.ProfilId, x.EntityType, x.ProItemID });
                    // PrCo points at ProfileGroup; Restrict prevents deleting a group still listed
                    // in a profile.
                    table.ForeignKey(
                        name: "FK__ProfileIt__ProCo__3C34F16F",
                        column: x => x.PrCo,
                        principalTable: "ProfileGroup",
                        principalColumn: "GroupID",
                        onDelete: ReferentialAction.Restrict);
                    // DevValCo points at UiDataCoordination; Restrict prevents deleting a
                    // coordination row still used by a profile item.
                    table.ForeignKey(
                        name: "FK__ProfileIt__ProCo__3D2915A8",
                        column: x => x.DevValCo,
                        principalTable: "UiDataCoordination",
                        principalColumn: "IDddCoordination",
                        onDelete: ReferentialAction.Restrict);
                    // Unlike the other two references, deleting a profile cascades and removes all
                    // its items.
                    table.ForeignKey(
                        name: "FK__ProfileItems__ProId__3E1D39E1",
                        column: x => x.ProfilId,
                        principalTable: "Profile",
                        principalColumn: "ProID",
                        onDelete: ReferentialAction.Cascade);
                });
            
            // Non-unique index on the foreign-key column, so joins and cascades from Device can
            // find a device's values.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValue_IDDevice",
                table: "DeviceValue",
                column: "IDDevice");
            
            // Index for looking up modes by value through the DeviceValueMode foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueMode_IDDeviceValue",
                table: "DeviceValueMode",
                column: "IDDeviceValue");
            
            // Unique across the pair: "Pump" with JnIndex 0 and "Pump" with JnIndex 1 may both
            // exist, but a second "Pump"/0 is rejected.
            migrationBuilder.CreateIndex(
                name: "UQ__Device__CFDB171D0782E37B",
                table: "Device",
                columns: new[] { "DeviceName", "JnIndex" },
                unique: true);
            
            // GroupName must be unique across all groups.
            migrationBuilder.CreateIndex(
                name: "UQ__ProfileG__D217C1594592BBCB",
                table: "ProfileGroup",
                column: "GroupName",
                unique: true);
            
            // Supports the foreign-key lookup from UiDataCoordination to DeviceValueMode.
            migrationBuilder.CreateIndex(
                name: "IX_UiDataCoordination_IDDeviceValue",
                table: "UiDataCoordination",
                column: "IDDeviceValue");
            
            // IDDevice is the second key column of PeriodicTelegram, so this index is what makes
            // per-device searches cheap.
            migrationBuilder.CreateIndex(
                name: "IX_PeriodicTelegram_IDDevice",
                table: "PeriodicTelegram",
                column: "IDDevice");
            
            // Index on the optional block reference, used when checking the Restrict rule on block
            // deletes.
            migrationBuilder.CreateIndex(
                name: "IX_PeriodicTelegram_TelgramBlockNo",
                table: "PeriodicTelegram",
                column: "TelgramBlockNo");
            
            // Index on the coordination reference of profile items.
            migrationBuilder.CreateIndex(
                name: "IX_ProfileItem_DevValCo",
                table: "ProfileItem",
                column: "DevValCo");
            
            // Index on the group reference of profile items; ProfilId needs none because it leads
            // the primary key.
            migrationBuilder.CreateIndex(
                name: "IX_ProfileItem_PrCo",
                table: "ProfileItem",
                column: "PrCo");
        }
        /// <summary>
        /// Reverts `Up` by dropping its eight tables; the indexes and constraints go with their
        /// tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table removes its keys, indexes and outgoing foreign keys along with its
            // rows.
            migrationBuilder.DropTable(
                name: "DeviceValue");
            
            migrationBuilder.DropTable(
                name: "DeviceValueMode");
            
            migrationBuilder.DropTable(
                name: "PeriodicTelegram");
            
            migrationBuilder.DropTable(
                name: "ProfileItem");
            
            // Device is dropped after DeviceValue and PeriodicTelegram, the tables here that
            // reference it.
            migrationBuilder.DropTable(
                name: "Device");
            
            // Profile is dropped after ProfileItem, whose ProfilId referenced it.
            migrationBuilder.DropTable(
                name: "Profile");
            
            migrationBuilder.DropTable(
                name: "ProfileGroup");
            
            // UiDataCoordination is the last of the eight tables to go.
            migrationBuilder.DropTable(
                name: "UiDataCoordination");
        }
    }
}
