/*
 * Defines a schema migration for a MySQL database through Entity Framework Core with the Pomelo
 * provider: Up builds five tables and their indexes, and Down removes them. Up creates shl_config
 * ahead of shl_cfg_icn_assoc because the latter's foreign key points to it. Other foreign keys
 * point at shl_device, shl_icons and vdev, which this migration does not create, so those tables
 * and their referenced columns must already exist when Up runs. Down drops shl_cfg_icn_assoc
 * before shl_config, so the reference is gone before its target.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201027144507_ShlIconsConfiguration")]
    public partial class ShlIconsConfiguration : Migration
    {
        /// <summary>
        /// Runs the steps in order; each later step may rely on tables made by earlier ones.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No foreign keys refer out of this table, so it can come first. It gets no charset
            // annotation, so it takes the database default, unlike the other four tables.
            migrationBuilder.CreateTable(
                name: "shl_config",
                columns: table => new
                {
                    cfg_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    cfg_name = table.Column<string>(maxLength: 177, nullable: true),
                    cfg_value = table.Column<int>(nullable: false),
                    cfg_descr = table.Column<string>(maxLength: 179, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_config", x => x.cfg_id);
                });

            migrationBuilder.CreateTable(
                name: "shl_device_value_change",
                columns: table => new
                {
                    dvchg_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    dvchg_uuid = table.Column<string>(maxLength: 178, nullable: false),
                    dvchg_timestamp = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_device_value_change", x => x.dvchg_id);
                    // With Cascade, deleting a shl_device row also deletes every value-change row
                    // whose dvchg_uuid matches its dev_uuid.
                    table.ForeignKey(
                        name: "FK_shl_device_value_change_shl_device_dev_uuid_dvchg_uuid",
                        column: x => x.dvchg_uuid,
                        principalTable: "shl_device",
                        principalColumn: "dev_uuid",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:Charset", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "shl_periodic_datetime_telegrams",
                columns: table => new
                {
                    pt_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    pt_sdev_uuid = table.Column<string>(maxLength: 165, nullable: true),
                    pt_timestamp = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_periodic_datetime_telegrams", x => x.pt_id);
                    // pt_sdev_uuid is nullable, so a row may have no device; rows that do name one
                    // are removed with that device by the cascade.
                    table.ForeignKey(
                        name: "FK_shl_periodic_datetime_telegrams_shl_device_pt_sdev_uuid",
                        column: x => x.pt_sdev_uuid,
                        principalTable: "shl_device",
                        principalColumn: "dev_uuid",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:Charset", "utf8mb4");

            // This table joins shl_config rows to shl_icons rows, so it must be created after
            // shl_config.
            migrationBuilder.CreateTable(
                name: "shl_cfg_icn_assoc",
                columns: table => new
                {
                    cicn_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    cicn_cfg_id = table.Column<int>(nullable: false),
                    cicn_icn_id = table.Column<string>(maxLength: 165, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_cfg_icn_assoc", x => x.cicn_id);
                    // Deleting a config row removes its association rows.
                    table.ForeignKey(
                        name: "FK_shl_cfg_icn_assoc_shl_config_cicn_cfg_id",
                        column: x => x.cicn_cfg_id,
                        principalTable: "shl_config",
                        principalColumn: "cfg_id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict blocks deleting an icon while any association row still names it,
                    // so associations must be removed first.
                    table.ForeignKey(
                        name: "FK_shl_cfg_icn_assoc_shl_icons_cicn_icn_id",
                        column: x => x.cicn_icn_id,
                        principalTable: "shl_icons",
                        principalColumn: "icn_name",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:Charset", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "shl_vdev_un_icons",
                columns: table => new
                {
                    vicn_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    vicn_vdev_uuid = table.Column<string>(maxLength: 163, nullable: true),
                    vicn_icn_id = table.Column<string>(maxLength: 177, nullable: true),
                    vicn_icn_done = table.Column<string>(maxLength: 179, nullable: true),
                    vicn_icn_open = table.Column<string>(maxLength: 177, nullable: true),
                    vicn_icn_close = table.Column<string>(maxLength: 177, nullable: true),
                    vicn_icn_effect_done = table.Column<string>(maxLength: 178, nullable: true),
                    vicn_default = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_vdev_un_icons", x => x.vicn_id);
                    // Restrict blocks deleting a vdev row while an icon row still refers to its
                    // vdev_uuid.
                    table.ForeignKey(
                        name: "FK_shl_vdev_un_icons_vdev_vdev_un_icons_id",
                        column: x => x.vicn_vdev_uuid,
                        principalTable: "vdev",
                        principalColumn: "vdev_uuid",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:Charset", "utf8mb4");

            // Indexes the config foreign-key column, so lookups of the associations for one config
            // do not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "FK_shl_cfg_icn_assoc_shl_config",
                table: "shl_cfg_icn_assoc",
                column: "cicn_cfg_id");

            // With this unique index, each icon name can appear in at most one association row.
            // MySQL still accepts several rows whose cicn_icn_id is NULL.
            migrationBuilder.CreateIndex(
                name: "uk_cicn_01",
                table: "shl_cfg_icn_assoc",
                column: "cicn_icn_id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "FK_shl_device_value_change_shl_device",
                table: "shl_device_value_change",
                column: "dvchg_uuid");

            migrationBuilder.CreateIndex(
                name: "IX_shl_periodic_datetime_telegrams_pt_sdev_uuid",
                table: "shl_periodic_datetime_telegrams",
                column: "pt_sdev_uuid");

            // This unique index allows at most one icon row per vdev_uuid. Inserting a second row
            // for the same vdev fails.
            migrationBuilder.CreateIndex(
                name: "uk_vicn_01",
                table: "shl_vdev_un_icons",
                column: "vicn_vdev_uuid",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "FK_shl_vdev_un_icons_shl_icons",
                table: "shl_vdev_un_icons",
                column: "vicn_vdev_uuid");
        }

        /// <summary>
        /// Reverses Up by dropping the five tables. Dropping a table also drops its indexes and
        /// foreign keys, so no separate index steps are needed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Must come before dropping shl_config, because this table's foreign key refers to
            // shl_config and would block that drop.
            migrationBuilder.DropTable(
                name: "shl_cfg_icn_assoc");

            migrationBuilder.DropTable(
                name: "shl_device_value_change");

            migrationBuilder.DropTable(
                name: "shl_periodic_datetime_telegrams");

            migrationBuilder.DropTable(
                name: "shl_vdev_un_icons");

            // Dropped last, once no remaining table refers to it.
            migrationBuilder.DropTable(
                name: "shl_config");
        }
    }
}
