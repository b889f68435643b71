/*
 * Creates the imom_telegrams table with the same column layout as the HTTP telegram table, with
 * two differences. Multi-word names here are snake_case (c_biz_code, c_data_version,
 * c_device_type), and there is no device_http_telegram_id column. Up is the only step, and the
 * partial class's companion file binds it to GalnotoEntities and gives it its migration id.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ADD_IMOM_TELEGRAM : Migration
    {
        /// <summary>
        /// EF Core runs this once per database and then records the migration id in its history
        /// table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The MySQL value generation annotation makes the key column AUTO_INCREMENT, so
            // inserts leave imom_telegram_id out and read the generated value back. c_tel_send_pri
            // and c_send_pri hold one character, c_address up to 1024 and c_template up to 8192;
            // the other strings are capped at 256.
            migrationBuilder.CreateTable(
               name: "imom_telegrams",
               columns: table => new
               {
                   imom_telegram_id = table.Column<int>(nullable: false)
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
                   c_biz_code = table.Column<string>(maxLength: 256, nullable: false),
                   c_topic = table.Column<string>(maxLength: 256, nullable: false),
                   c_data_version = table.Column<string>(maxLength: 256, nullable: false),
                   c_device_type = table.Column<string>(maxLength: 256, nullable: false),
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
                   // PK_imom_telegrams is the same name EF Core would derive for this table, and
                   // any later change to the key must refer to it by this name.
                   table.PrimaryKey("PK_imom_telegrams", x => x.imom_telegram_id);
               });
        }
    }
}
