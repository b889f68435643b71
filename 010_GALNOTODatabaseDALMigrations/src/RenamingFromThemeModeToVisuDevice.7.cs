/*
 * Replaces the `theme_mode` table in schema `taldalor-db` with two new tables,
 * `youvi_visu_devices` and `youvi_visu_infos`. `Up` creates both tables with their keys, adds
 * secondary indexes, and switches both tables to utf8 with `utf8_general_ci`. Only then does it
 * drop two foreign keys on `theme_mode`, followed by the table itself. The attributes tie the
 * migration to the `YouviEntities` context and give the id that records it as applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200427110101_RenamingFromThemeModeToVisuDevice")]
    public partial class RenamingFromThemeModeToVisuDevice : Migration
    {
        /// <summary>
        /// The steps run in order. Each table must exist before its indexes and `ALTER` statements
        /// refer to it. The constraints on `theme_mode` are removed before the table itself is
        /// dropped.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "youvi_visu_devices",
                columns: table => new
                {
                    visu_device_id = table.Column<string>(maxLength: 36, nullable: false),
                    reference_device_id = table.Column<string>(type: "char(36)", nullable: false),
                    created_at = table.Column<DateTime>(type: "datetime", nullable: false),
                    deleted_at = table.Column<DateTime>(type: "datetime", nullable: true),
                    reference_device_name = table.Column<string>(type: "char(40)", nullable: true),
                    host_name = table.Column<string>(type: "char(40)", nullable: true),
                    visu_name = table.Column<string>(type: "char(40)", nullable: true),
                    server_visu_name = table.Column<string>(type: "char(40)", nullable: false),
                    visu_ip = table.Column<string>(type: "char(16)", nullable: false),
                    visu_port = table.Column<string>(type: "char(10)", nullable: false),
                    forwarding_port = table.Column<string>(type: "char(10)", nullable: false),
                    mode = table.Column<string>(type: "char(10)", nullable: false),
                    status = table.Column<string>(type: "char(20)", nullable: false),
                    ip_check_sum = table.Column<string>(type: "char(40)", nullable: false),
                    visu_sw_version = table.Column<string>(type: "char(10)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_visu_devices", x => x.visu_device_id);
                });
            // This table's `visu_device_id` is `char(40)`, while the devices table holds at most
            // 36 characters. No foreign key between the two tables is declared here.
            migrationBuilder.CreateTable(
                name: "youvi_visu_infos",
                columns: table => new
                {
                    visu_name = table.Column<string>(type: "char(40)", nullable: false),
                    runtime_version = table.Column<string>(type: "char(10)", nullable: false),
                    runtime_status = table.Column<string>(type: "char(20)", nullable: false),
                    used_size = table.Column<string>(type: "char(20)", nullable: false),
                    free_size = table.Column<string>(type: "char(20)", nullable: false),
                    ip_check_sum = table.Column<string>(type: "char(40)", nullable: false),
                    ip_host = table.Column<string>(type: "char(40)", nullable: false),
                    username = table.Column<string>(type: "char(40)", nullable: false),
                    password = table.Column<string>(type: "char(40)", nullable: false),
                    visu_device_id = table.Column<string>(type: "char(40)", nullable: false)
                },
                constraints: table =>
                {
                    // The `MySQL:IndexPrefixLength` annotation asks the MySQL provider to index
                    // only the first 20 characters of the 40-character `visu_name` in this key.
                    table.PrimaryKey("PK_youvi_visu_infos", x => x.visu_name)
                        .Annotation("MySQL:IndexPrefixLength", new[] { 20 });
                });
            // None of these indexes passes `unique`, so duplicate values stay allowed. They only
            // speed up lookups and filters on the named columns.
            migrationBuilder.CreateIndex(
                name: "device_reference_id_idx",
                table: "youvi_visu_devices",
                column: "reference_device_id");
            migrationBuilder.CreateIndex(
                name: "host_name_idx",
                table: "youvi_visu_devices",
                column: "host_name");
            migrationBuilder.CreateIndex(
                name: "reference_device_name_idx",
                table: "youvi_visu_devices",
                column: "reference_device_name");
            migrationBuilder.CreateIndex(
                name: "server_visu_name_idx",
                table: "youvi_visu_devices",
                column: "server_visu_name");
            migrationBuilder.CreateIndex(
                name: "visu_ip_idx",
                table: "youvi_visu_devices",
                column: "visu_ip");
            migrationBuilder.CreateIndex(
                name: "visu_name_idx",
                table: "youvi_visu_devices",
                column: "visu_name");
            // MySQL index names only need to be unique within one table, so reusing `visu_ip_idx`
            // and `visu_name_idx` here does not clash. On this table, `visu_ip_idx` covers
            // `ip_host`.
            migrationBuilder.CreateIndex(
                name: "visu_ip_idx",
                table: "youvi_visu_infos",
                column: "ip_host");
            migrationBuilder.CreateIndex(
                name: "visu_name_idx",
                table: "youvi_visu_infos",
                column: "visu_name");
            // This is a composite index ordered `visu_name` then `visu_device_id`. It serves
            // lookups on `visu_name` alone or on both columns together, but not on
            // `visu_device_id` alone.
            migrationBuilder.CreateIndex(
                name: "visu_name_device_check_sum_fkey_idx",
                table: "youvi_visu_infos",
                columns: new[] { "visu_name", "visu_device_id" });

            // The second argument, `true`, is `suppressTransaction`, so the statement runs outside
            // the migration transaction. `CONVERT TO` sets the table's default character set and
            // recodes every existing character column to it.
            migrationBuilder.Sql("ALTER TABLE `youvi_visu_devices` CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;", true);
            migrationBuilder.Sql("ALTER TABLE `youvi_visu_infos` CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;", true);
            // Both foreign keys must exist under exactly these names in taldalor-db.theme_mode. If
            // one is missing, the migration stops here with the new tables already created.
            migrationBuilder.DropForeignKey(
                        name: "visu_mangt_fkey",
                        schema: "taldalor-db",
                        table: "theme_mode");
            // This foreign key has the same name as the composite index just created on
            // `youvi_visu_infos`.
            migrationBuilder.DropForeignKey(
                        name: "visu_name_device_check_sum_fkey_idx",
                        schema: "taldalor-db",
                        table: "theme_mode");
            // Dropping the table discards its rows. No step in `Up` copies them into the new
            // tables first.
            migrationBuilder.DropTable(
                name: "theme_mode",
                schema: "taldalor-db");
        }
    }
}
