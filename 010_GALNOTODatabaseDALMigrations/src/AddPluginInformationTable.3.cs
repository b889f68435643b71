/*
 * An Entity Framework Core migration for MySQL that creates three tables and removes them again.
 * Up creates plugin_information before plugin_port_information, because the second table's foreign
 * key points at the first table's uid. license_host_information has no links to the other two.
 * Down drops the tables in an order that removes the referencing table before the one it
 * references, so it can undo Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201102084353_AddPluginInformationTable")]
    public partial class AddPluginInformationTable : Migration
    {
        /// <summary>
        /// Each table is created with the utf8mb4 character set annotation. The indexes are added
        /// last, after both tables they touch exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // uid is the primary key, so every plugin row needs a distinct, non-null uid of at
            // most 179 characters. version_revision is the only nullable column here, so a plugin
            // can be stored without a revision string.
            migrationBuilder.CreateTable(
                name: "plugin_information",
                columns: table => new
                {
                    uid = table.Column<string>(maxLength: 179, nullable: false),
                    name = table.Column<string>(maxLength: 177, nullable: false),
                    namespace_name = table.Column<string>(maxLength: 177, nullable: false),
                    version_major = table.Column<int>(nullable: false),
                    version_minor = table.Column<int>(nullable: false),
                    version_build = table.Column<int>(nullable: false),
                    version_revision = table.Column<string>(maxLength: 178, nullable: true),
                    hash_string = table.Column<string>(maxLength: 179, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_plugin_information", x => x.uid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // id is an identity column, so MySQL assigns it on insert and callers leave it unset.
            // created is non-nullable and has no default here, so each insert must supply it.
            migrationBuilder.CreateTable(
                name: "license_host_information",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    license_manager_version = table.Column<string>(maxLength: 16, nullable: false),
                    ip_address = table.Column<string>(maxLength: 128, nullable: false),
                    mac_address = table.Column<string>(maxLength: 128, nullable: false),
                    customer_id = table.Column<string>(maxLength: 256, nullable: false),
                    license_key = table.Column<string>(maxLength: 256, nullable: false),
                    created = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_license_host_information", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // plugin_information_uid has the same length, 179, as uid in plugin_information, which
            // lets it hold any uid it must reference. port_type is stored as a smallint.
            migrationBuilder.CreateTable(
                name: "plugin_port_information",
                columns: table => new
                {
                    plugin_port_information_id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(maxLength: 180, nullable: false),
                    port_type = table.Column<short>(nullable: false, type: "smallint"),
                    sender_or_receiver = table.Column<string>(maxLength: 159, nullable: false),
                    plugin_information_uid = table.Column<string>(maxLength: 179, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_plugin_port_information", x => x.plugin_port_information_id);
                    // With cascade, deleting a plugin_information row also deletes all of its port
                    // rows. A port row can't be inserted unless its plugin_information_uid already
                    // exists as a uid.
                    table.ForeignKey(
                        name: "fk_plugin_port_information_plugin_information_plugin_inform~",
                        column: x => x.plugin_information_uid,
                        principalTable: "plugin_information",
                        principalColumn: "uid",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "ix_plugin_information_uid",
                table: "plugin_information",
                column: "uid");

            // Indexes the foreign key column, which supports looking up the ports of a given
            // plugin.
            migrationBuilder.CreateIndex(
                name: "ix_plugin_port_information_plugin_information_uid",
                table: "plugin_port_information",
                column: "plugin_information_uid");
        }

        /// <summary>
        /// plugin_port_information must be dropped before plugin_information, or its foreign key
        /// would block the drop. license_host_information can go at any point in this sequence.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "license_host_information");

            migrationBuilder.DropTable(
                name: "plugin_port_information");

            migrationBuilder.DropTable(
                name: "plugin_information");
        }
    }
}
