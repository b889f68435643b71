/*
 * Creates the http_telegrams table and does nothing else. Up issues a single CREATE TABLE with an
 * auto-increment integer key and a fixed set of string, flag and timestamp columns. The class is
 * partial, and its other half carries the DbContext and Migration attributes that bind it to
 * GalnotoEntities and give it its migration id.
 */
using System;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ADD_HTTP_TELEGRAM : Migration
    {
        /// <summary>
        /// EF Core runs this when the migration is applied and then records the migration id in its
        /// history table, so a database that has already applied it does not run it again.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each column without nullable: true becomes NOT NULL, so inserts must supply every
            // string column, including the template of up to 8192 characters. The flags are sbyte
            // stored as TINYINT(1): c_editable is required, while c_is_active and c_is_deleted may
            // be NULL. The comment arguments are written into the MySQL schema as column comments.
            migrationBuilder.CreateTable(
               name: "http_telegrams",
               columns: table => new
               {
                   http_telegram_id = table.Column<int>(nullable: false)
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
                   c_bizCode = table.Column<string>(maxLength: 256, nullable: false),
                   c_topic = table.Column<string>(maxLength: 256, nullable: false),
                   c_dataVersion = table.Column<string>(maxLength: 256, nullable: false),
                   c_deviceType = table.Column<string>(maxLength: 256, nullable: false),
                   device_http_telegram_id = table.Column<int>(type: "INT", maxLength: 256, nullable: false),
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
                   // The key constraint gets an explicit name rather than the provider's
                   // PK_<table> default, so any later migration that drops or renames this key
                   // must use this exact name.
                   table.PrimaryKey("PK__http_tel__3CGG555660F2T2N1", x => x.http_telegram_id);
               });
        }
    }
}
