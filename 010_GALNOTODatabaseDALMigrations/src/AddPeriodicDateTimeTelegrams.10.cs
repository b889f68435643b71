/*
 * Creates the periodic date-time telegram table, which combines the telegram routing columns with
 * scheduling columns, and seeds matching direction and server group rows. Up runs one CREATE TABLE
 * followed by several inserts: two direction rows for the periodic sender and receiver, one server
 * group row each for the receiver and the sender, and two missing-telegram direction rows. Its
 * partial class counterpart carries the migration id and the DbContext binding.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <summary>
        /// EF Core applies migrations in migration id order. The insert steps need c_directions and
        /// server_groups to exist beforehand.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // c_interval, c_start, c_end and c_next_send are required, while c_last_send may be
            // NULL, so a row can be inserted without a last send time. c_peeker and c_description
            // allow 1024 characters and c_native_id only 64. c_configuration_status and
            // c_external_status are optional integers, and c_chronical is an optional TINYINT(1)
            // flag.
            migrationBuilder.CreateTable(
                name: "periodic_date_time_telegrams",
                columns: table => new
                {
                    periodic_telegram_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    c_name = table.Column<string>(maxLength: 256, nullable: false),
                    c_description = table.Column<string>(maxLength: 1024, nullable: false),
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
                    c_peeker = table.Column<string>(maxLength: 1024, nullable: false),
                    c_plugin_name = table.Column<string>(maxLength: 256, nullable: false),
                    c_configuration_status = table.Column<int>(nullable: true),
                    c_source_method = table.Column<string>(maxLength: 256, nullable: false),
                    c_destination_method = table.Column<string>(maxLength: 256, nullable: false),
                    c_interval = table.Column<int>(nullable: false),
                    c_start = table.Column<DateTime>(nullable: false),
                    c_end = table.Column<DateTime>(nullable: false),
                    c_next_send = table.Column<DateTime>(nullable: false),
                    c_last_send = table.Column<DateTime>(nullable: true),
                    c_native_id = table.Column<string>(maxLength: 64, nullable: false),
                    c_editable = table.Column<sbyte>(type: "TINYINT(1)", nullable: false, comment: "NULL nicht erlaubt"),
                    c_is_active = table.Column<sbyte>(type: "TINYINT(1)", nullable: true),
                    c_is_deleted = table.Column<sbyte>(type: "TINYINT(1)", nullable: true),
                    c_created_by_plugin = table.Column<string>(maxLength: 256, nullable: true, comment: "NULL nur für Fehler-Meldungen du Code zuordnung"),
                    c_chronical = table.Column<sbyte>(type: "TINYINT(1)", nullable: true),
                    c_external_status = table.Column<int>(nullable: true),
                    c_created_at = table.Column<DateTime>(nullable: true),
                    c_updated_at = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    // Uses the conventional PK_<table> name, here PK_periodic_date_time_telegrams.
                    table.PrimaryKey("PK_periodic_date_time_telegrams", x => x.periodic_telegram_id);
                });

            // Inserts direction ids 5 and 6 together. Values follow the columns array, so each
            // pair is the id, then the name.
            migrationBuilder.InsertData(
                table: "c_directions",
                columns: new[] { "c_direction_id", "c_name" },
                values: new object[,]
                {
                    { 5, "Periodic Sender" },
                    { 6, "Periodic Receiver" }
                });

            // Server group 14 is inserted before 13. Both keys are explicit, so the order of these
            // two single-row inserts does not affect the stored data.
            migrationBuilder.InsertData(
                table: "server_groups",
                columns: new[] { "server_group_id", "c_native_id", "c_name" },
                values: new object[] { 14, "GID_ACK_PeriodicReceiver", "Periodic Receiver" });

            // The sender row gets id 13 with native id GID_ACK_PeriodicSender.
            migrationBuilder.InsertData(
                table: "server_groups",
                columns: new[] { "server_group_id", "c_native_id", "c_name" },
                values: new object[] { 13, "GID_ACK_PeriodicSender", "Periodic Sender" });

            // A second c_directions insert adds ids 16 and 15, again with explicit keys, which
            // brings this migration to four direction rows.
            migrationBuilder.InsertData(
                table: "c_directions",
                columns: new[] { "c_direction_id", "c_name" },
                values: new object[,]
                {
                    { 16, "PeriodicSenderIsMissing" },
                    { 15, "PeriodicReceiverIsMissing" }
                });
        }
    }
}
