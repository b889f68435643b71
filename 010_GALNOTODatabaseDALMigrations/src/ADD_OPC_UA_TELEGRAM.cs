/*
 * Creates the odx_telegrams table. It has an auto-increment key plus routing, addressing, template
 * and audit columns like those of the other telegram tables, but no business code, topic or device
 * type columns. Up runs a single CREATE TABLE.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ADD_OPC_UA_TELEGRAM : Migration
    {
        /// <summary>
        /// EF Core calls this when the migration is applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Strings are NOT NULL unless nullable: true is given, so every row needs values such
            // as c_data_version and c_product_id. c_port and c_server_group_id are optional
            // integers, and c_created_by_plugin is the only nullable string.
            migrationBuilder.CreateTable(
                name: "odx_telegrams",
                columns: table => new
                {
                    odx_telegram_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    c_server_area_group = table.Column<string>(maxLength: 256, nullable: false),
                    c_recv_mission_id = table.Column<string>(maxLength: 256, nullable: false),
                    c_send_mission_id = table.Column<string>(maxLength: 256, nullable: false),
                    c_tel_send_dest_sys = table.Column<string>(maxLength: 256, nullable: false),
                    c_tel_send_pri = table.Column<string>(maxLength: 1, nullable: false),
                    c_port = table.Column<short>(type: "SMALLINT", nullable: true),
                    c_server_group_id = table.Column<int>(nullable: true),
                    c_address = table.Column<string>(maxLength: 1024, nullable: false),
                    c_send_dest_sys = table.Column<string>(maxLength: 256, nullable: false),
                    c_send_pri = table.Column<string>(maxLength: 1, nullable: false),
                    c_telegram_type = table.Column<string>(maxLength: 256, nullable: false),
                    c_data_version = table.Column<string>(maxLength: 256, nullable: false),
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
                    // The constraint name PK_opc_telegram does not follow the table name. Any code
                    // or migration that addresses this key by name must use PK_opc_telegram, not a
                    // name derived from odx_telegrams.
                    table.PrimaryKey("PK_opc_telegram", x => x.odx_telegram_id);
                });
        }
    }
}
