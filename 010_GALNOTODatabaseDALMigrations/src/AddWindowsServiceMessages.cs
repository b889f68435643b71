/*
 * Creates a table of service messages keyed by an auto-increment id. Each message holds a service
 * name, a level, the raw message text and a required logged time, plus optional audit timestamps.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWindowsServiceMessages : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // c_raw_message has no maxLength, so the MySQL provider maps it to its unbounded text
            // type in utf8mb4. Service name and level are capped at 256 characters.
            migrationBuilder.CreateTable(
                name: "windows_service_messages",
                columns: table => new
                {
                    windows_service_message_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    c_service_name = table.Column<string>(maxLength: 256, nullable: false),
                    c_level = table.Column<string>(maxLength: 256, nullable: false),
                    c_raw_message = table.Column<string>(nullable: false).Annotation("MySql:CharSet", "utf8mb4"),
                    c_logged = table.Column<DateTime>(nullable: false),
                    c_created_at = table.Column<DateTime>(nullable: true),
                    c_updated_at = table.Column<DateTime>(nullable: true)
                },
                constraints: table =>
                {
                    // Uses the conventional PK_<table> name.
                    table.PrimaryKey("PK_windows_service_messages", x => x.windows_service_message_id);
                });
        }
    }
}
