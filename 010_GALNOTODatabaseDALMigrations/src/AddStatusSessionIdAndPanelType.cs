/*
 * Up adds three columns to shl_device and creates two tables. One is shl_device_state, which holds
 * per-device readings tied to shl_device. The other is shl_device2, which gets fixed seed rows. Up
 * then points shl_access_event and shl_device_panel at shl_device2 through new foreign keys. The
 * steps run in the listed order, and the seeding has to come before those foreign keys are added.
 * Down drops the foreign keys and both new tables, removes one added column, adds several columns
 * to three tables and drops two indexes.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211014065811_AddStatusSessionIdAndPanelType")]
    public partial class AddStatusSessionIdAndPanelType : Migration
    {
        /// <summary>
        /// Runs top to bottom in one migration, so each step can rely on the tables and columns
        /// that earlier steps created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing shl_device rows simply get NULL here.
            migrationBuilder.AddColumn<int>(
                name: "session_id",
                table: "shl_device",
                nullable: true);

            // NOT NULL needs a default so the column can be added to a table that already has
            // rows; those rows receive 0.
            migrationBuilder.AddColumn<int>(
                name: "status",
                table: "shl_device",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "peaksocomexei",
                table: "shl_device",
                maxLength: 200,
                nullable: true);

            // Writes 0 into status on every existing shl_device row, so all rows agree with the
            // column default once this step finishes.
            migrationBuilder.Sql("UPDATE shl_device SET status=0");

            // Each row is one reading for a device. The id is auto-incremented through the MySQL
            // identity strategy, and the server fills created_date with CURRENT_TIMESTAMP when an
            // insert leaves it out.
            migrationBuilder.CreateTable(
                name: "shl_device_state",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(nullable: false),
                    temperature = table.Column<double>(nullable: false, defaultValue: 0.0),
                    switch_state = table.Column<int>(nullable: false, defaultValue: 0),
                    created_date = table.Column<DateTime>(nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_state", x => x.id);
                    // Restrict blocks deleting a shl_device row while any state row still
                    // references its device_id.
                    table.ForeignKey(
                        name: "FK_shl_device_state_device_id",
                        column: x => x.device_id,
                        principalTable: "shl_device",
                        principalColumn: "device_id",
                        onDelete: ReferentialAction.Restrict);
                });

            // device_id is an auto-increment key here, and the foreign keys added later in Up
            // point at it.
            migrationBuilder.CreateTable(
                name: "shl_device2",
                columns: table => new
                {
                    device_id = table.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 100, nullable: false),
                    desc = table.Column<string>(maxLength: 255, nullable: true),
                    mac_address = table.Column<string>(maxLength: 20, nullable: false),
                    signal_address = table.Column<string>(maxLength: 32, nullable: true),
                    locate_latitude = table.Column<double>(nullable: false, defaultValue: 0.0),
                    locate_longitude = table.Column<double>(nullable: false, defaultValue: 0.0),
                    ip_address = table.Column<string>(maxLength: 50, nullable: false),
                    connect_port = table.Column<int>(nullable: true),
                    status = table.Column<int>(nullable: false),
                    is_active = table.Column<bool>(nullable: false),
                    created_date = table.Column<DateTime>(nullable: false),
                    device_type = table.Column<string>(nullable: false),
                    elevator_number = table.Column<int>(nullable: true),
                    floor_number = table.Column<int>(nullable: true),
                    floor = table.Column<string>(nullable: true),
                    network_id = table.Column<string>(nullable: true),
                    signal_value = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device2", x => x.device_id);
                    // signal_address is nullable, so a device can exist without a matching
                    // shl_signal_address row.
                    table.ForeignKey(
                        name: "FK_shl_device2_shl_signal_address",
                        column: x => x.signal_address,
                        principalTable: "shl_signal_address",
                        principalColumn: "sa_id",
                        onDelete: ReferentialAction.Restrict);
                });

            // In MySQL, inserting 0 into an auto-increment column normally generates the next
            // value instead. NO_AUTO_VALUE_ON_ZERO makes the seed row with device_id 0 keep 0. The
            // current mode is saved in @OLD_SQL_MODE first so it can be restored afterwards.
            migrationBuilder.Sql("SET @OLD_SQL_MODE=@@SQL_MODE, SQL_MODE=CONCAT(@@SQL_MODE, ',NO_AUTO_VALUE_ON_ZERO');");
            // Seeds four devices with explicit ids 0, 1, 4 and 13, so rows elsewhere can refer to
            // these fixed keys. Each created_date is a local-time value with extra ticks.
            migrationBuilder.InsertData(
                table: "shl_device2",
                columns: new[] { "device_id", "connect_port", "created_date", "desc", "device_type", "elevator_number", "floor", "floor_number", "ip_address", "is_active", "locate_latitude", "locate_longitude", "mac_address", "name", "network_id", "signal_address", "signal_value", "status" },
                values: new object[,]
                {
                    { 0, null, new DateTime(2021, 10, 14, 12, 11, 57, 353, DateTimeKind.Local).AddTicks(9658), null, "none", null, null, null, "localhost", false, 0.0, 0.0, "00:00:00:00:00:00", "0", null, null, null, 0 },
                    { 1, null, new DateTime(2021, 10, 14, 12, 11, 57, 358, DateTimeKind.Local).AddTicks(7595), "PANEL", "panel", null, null, null, "localhost", true, 0.0, 0.0, "aa:bb:cc:dd:ee:11", "Panel01", null, null, null, 0 },
                    { 4, null, new DateTime(2021, 10, 14, 12, 11, 57, 358, DateTimeKind.Local).AddTicks(9887), "PANEL2", "panel", null, null, null, "localhost", false, 0.0, 0.0, "aa:bb:cc:dd:ee:14", "Panel02", null, null, null, 0 },
                    { 13, null, new DateTime(2021, 10, 14, 12, 11, 57, 359, DateTimeKind.Local).AddTicks(1287), null, "qrcode", null, null, null, "localhost", false, 0.0, 0.0, "aa:bb:cc:dd:ee:16", "QR01", null, null, null, 0 }
                });
            // Restores the saved mode so that later statements in the same session run under the
            // original SQL_MODE; this must come after InsertData.
            migrationBuilder.Sql("SET SQL_MODE=@OLD_SQL_MODE;");

            migrationBuilder.CreateIndex(
                name: "IX_shl_device2_signal_address",
                table: "shl_device2",
                column: "signal_address");

            // MySQL index names are scoped per table, so the same name "device_id" can be used
            // again on shl_access_event below without a clash.
            migrationBuilder.CreateIndex(
                name: "device_id",
                table: "shl_device_state",
                column: "device_id");

            // Added only after shl_device2 is seeded, because MySQL checks existing rows when
            // adding the key. For example, an access event with device_id 13 is valid because the
            // QR01 seed row has that id. Restrict then blocks deleting a referenced device.
            migrationBuilder.AddForeignKey(
                name: "FK_shl_access_event_shl_device",
                table: "shl_access_event",
                column: "device_id",
                principalTable: "shl_device2",
                principalColumn: "device_id",
                onDelete: ReferentialAction.Restrict);

            // Ties panel_device_id in shl_device_panel to shl_device2 with the same Restrict rule.
            migrationBuilder.AddForeignKey(
                name: "FK_shl_device_panel_id2",
                table: "shl_device_panel",
                column: "panel_device_id",
                principalTable: "shl_device2",
                principalColumn: "device_id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.CreateIndex(
                name: "device_id",
                table: "shl_access_event",
                column: "device_id");

            // Changes only rows where tx_power is NULL and writes the value as a string literal;
            // rows that already hold a value keep it.
            migrationBuilder.Sql("UPDATE shl_sr_ble_module SET tx_power = '-18' WHERE tx_power IS NULL");
        }

        /// <summary>
        /// The foreign keys come off first because MySQL refuses to drop shl_device2 while other
        /// tables still reference it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_shl_access_event_shl_device",
                table: "shl_access_event");

            migrationBuilder.DropForeignKey(
                name: "FK_shl_device_panel_id2",
                table: "shl_device_panel");

            // shl_device_state references shl_device rather than shl_device2, so it can be dropped
            // without touching shl_device.
            migrationBuilder.DropTable(
                name: "shl_device_state");

            migrationBuilder.DropTable(
                name: "shl_device2");

            migrationBuilder.DropColumn(
                name: "peaksocomexei",
                table: "shl_device");

            // Nullable, so existing rows get NULL for the new column.
            migrationBuilder.AddColumn<DateTime>(
                name: "last_detect_time",
                table: "shl_device",
                nullable: true);

            // NOT NULL with a default of 0, so every existing access event receives 0.
            migrationBuilder.AddColumn<int>(
                name: "status",
                table: "shl_access_event",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "panel_serial",
                table: "shl_device_panel",
                maxLength: 200,
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "session_id",
                table: "shl_device_panel",
                maxLength: 200,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "panel_type",
                table: "shl_device_panel",
                maxLength: 200,
                nullable: true);

            // Both indexes are removed by name from the tables they belong to, once the column
            // changes above have run.
            migrationBuilder.DropIndex(
                name: "FK_shl_suspended_device_mac_id_idx",
                table: "shl_access_event");

            migrationBuilder.DropIndex(
                name: "FK_shl_panel_id_idx",
                table: "shl_device_panel");
        }
    }
}
