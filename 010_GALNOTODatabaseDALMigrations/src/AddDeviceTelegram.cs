/*
 * Creates the device_telegrams table and seeds two lookup tables in one Up pass. The table
 * definition comes first, then eighteen direction rows for c_directions, then eighteen
 * server_groups rows with a native id and a display name. Every seed row carries an explicit key,
 * so the order in which rows are listed does not change what is stored.
 */
using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDeviceTelegram : Migration
    {
        /// <summary>
        /// Steps run in the order written. The seeds do not reference device_telegrams, but the
        /// c_directions and server_groups tables must already exist for the inserts to succeed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Compared with the periodic telegram table, this one adds c_biz_code, c_topic,
            // c_device_id, c_product_id and a required c_template of up to 8192 characters.
            // c_telegram_no, c_telegram_version and c_port are SMALLINT mapped to short, so they
            // hold -32768 to 32767. c_enable_persistence, c_is_active and c_is_deleted are
            // nullable TINYINT(1) flags, while c_editable must be set.
            migrationBuilder.CreateTable(
                name: "device_telegrams",
                columns: table => new
                {
                    device_telegram_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    c_name = table.Column<string>(maxLength: 256, nullable: false),
                    c_server_area_group = table.Column<string>(maxLength: 256, nullable: false),
                    c_recv_mission_id = table.Column<string>(maxLength: 256, nullable: false),
                    c_send_mission_id = table.Column<string>(maxLength: 256, nullable: false),
                    c_tel_send_dest_sys = table.Column<string>(maxLength: 256, nullable: false),
                    c_telegram_no = table.Column<short>(type: "SMALLINT", nullable: false),
                    c_telegram_version = table.Column<short>(type: "SMALLINT", nullable: false),
                    c_tel_send_pri = table.Column<string>(maxLength: 1, nullable: false),
                    c_type = table.Column<int>(nullable: false),
                    c_port = table.Column<short>(type: "SMALLINT", nullable: true),
                    c_server_group_id = table.Column<int>(nullable: true),
                    c_address = table.Column<string>(maxLength: 1024, nullable: false),
                    c_send_dest_sys = table.Column<string>(maxLength: 256, nullable: false),
                    c_send_pri = table.Column<string>(maxLength: 1, nullable: false),
                    c_telegram_type = table.Column<string>(maxLength: 256, nullable: false),
                    c_telegram_data_version = table.Column<string>(maxLength: 256, nullable: false),
                    c_enable_persistence = table.Column<sbyte>(type: "TINYINT(1)", nullable: true),
                    c_biz_code = table.Column<string>(maxLength: 256, nullable: false),
                    c_topic = table.Column<string>(maxLength: 256, nullable: false),
                    c_device_id = table.Column<string>(maxLength: 256, nullable: false),
                    c_product_id = table.Column<string>(maxLength: 256, nullable: false),
                    c_template = table.Column<string>(maxLength: 8192, nullable: false, comment: "Blueprint für Telegramm-inhalt"),
                    c_editable = table.Column<sbyte>(type: "TINYINT(1)", nullable: false, comment: "NULL nicht erlaubt"),
                    c_is_active = table.Column<sbyte>(type: "TINYINT(1)", nullable: true),
                    c_is_deleted = table.Column<sbyte>(type: "TINYINT(1)", nullable: true),
                    c_created_by_plugin = table.Column<string>(maxLength: 256, nullable: true, comment: "NULL nur für Fehler-Meldungen du Code zuordnung"),
                    c_created_at = table.Column<DateTime>(nullable: true),
                    c_updated_at = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    // This explicit constraint name replaces EF Core's default
                    // PK_device_telegrams, so later key changes must use this name.
                    table.PrimaryKey("PK__device_t__3AFF817406F195B0", x => x.device_telegram_id);
                });

            // Inserts direction ids 17 to 34 in one call. The rows are written out of numeric
            // order (34 comes last), but each row keeps its own id, so the stored keys are exactly
            // 17 through 34.
            migrationBuilder.InsertData(
                table: "c_directions",
                columns: new[] { "c_direction_id", "c_name" },
                values: new object[,]
                {
                    { 33, "CoreHMITelegramIsMissing" },
                    { 32, "CoreTelegramIsMissing" },
                    { 31, "CoreRemQueryIsMissing" },
                    { 30, "CoreRemQueryAckIsMissing" },
                    { 29, "CoreMapProtectionAckIsMissing" },
                    { 28, "CoreMapProtectionIsMissing" },
                    { 27, "CoreOrderCancelledIsMissing" },
                    { 26, "CoreOrderIsMissing" },
                    { 25, "HMITelegramIsMissing" },
                    { 24, "RemQueryIsMissing" },
                    { 23, "RemQueryAckIsMissing" },
                    { 22, "MapProtectionAckIsMissing" },
                    { 21, "MapProtectionIsMissing" },
                    { 20, "ZoneBlockAckIsMissing" },
                    { 19, "ZoneBlockIsMissing" },
                    { 18, "OrderCancelledIsMissing" },
                    { 17, "OrderIsMissing" },
                    { 34, "CoreSendOrderIsMissing" }
                });

            // Inserts server group ids 13 to 30, each with a GID_ACK_ native id and a display
            // name. Values follow the columns array, so in each row the second item is c_native_id
            // and the third is c_name.
            migrationBuilder.InsertData(
                table: "server_groups",
                columns: new[] { "server_group_id", "c_native_id", "c_name" },
                values: new object[,]
                {
                    { 17, "GID_ACK_HMITelegram", "HMI Telegram" },
                    { 20, "GID_ACK_RemQuery", "Rem Query" },
                    { 21, "GID_ACK_RemQueryAck", "Rem Query Ack" },
                    { 16, "GID_ACK_MapProtectionAck", "Map Protection Ack" },
                    { 15, "GID_ACK_MapProtection", "Map protection" },
                    { 14, "GID_ACK_ZoneBlockAck", "Zone Block Ack" },
                    { 22, "GID_ACK_CoreRemQuery", "Core Rem Query" },
                    { 23, "GID_ACK_CoreRemQueryAck", "Core Rem Query Ack" },
                    { 24, "GID_ACK_CoreMapProtection", "Core Map protection" },
                    { 25, "GID_ACK_CoreMapProtectionAck", "Core Map Protection Ack" },
                    { 19, "GID_ACK_OrderCancelled", "Order Cancelled" },
                    { 18, "GID_ACK_Order", "Order" },
                    { 26, "GID_ACK_CoreOrderCancelled", "Core Order Cancelled" },
                    { 13, "GID_ACK_ZoneBlock", "Zone block" },
                    { 27, "GID_ACK_CoreOrder", "Core Order" },
                    { 28, "GID_ACK_CoreHMITelegram", "Core HMI Telegram" },
                    { 29, "GID_ACK_CoreTelegram", "Core Telegram" },
                    { 30, "GID_ACK_CoreSendOrder", "Core Sender Order" }
                });
        }
    }
}
