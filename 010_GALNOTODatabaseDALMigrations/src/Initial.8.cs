/*
 * An Entity Framework Core migration that sets up a starting schema. Up creates a cyclic ID
 * sequence, a version-info table, and the external_module and namespace tables with their foreign
 * keys and indexes. Down removes the same objects, so the two methods must stay mirror images. The
 * foreign keys point at external_module_ui_type and youvi_project, which must already exist with
 * those key columns for Up to succeed.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values run from 1 to 100000 and, because the sequence is cyclic, wrap back to 1
            // after 100000 instead of raising an error, so a value can come up again once the
            // range is used.
            migrationBuilder.CreateSequence(
                name: "extmod_external_module_id_sequence",
                minValue: 1L,
                maxValue: 100000L,
                cyclic: true);

            migrationBuilder.CreateTable(
                name: "youvi_database_info",
                columns: table => new
                {
                    DatabaseVersion = table.Column<string>(maxLength: 32, nullable: false),
                    LastMigration = table.Column<string>(maxLength: 512, nullable: false)
                },
                constraints: table =>
                {
                    // Keyed by the version string, so inserting the same DatabaseVersion twice
                    // fails with a key violation.
                    table.PrimaryKey("PRIMARY", x => x.DatabaseVersion);
                });

            migrationBuilder.CreateTable(
                name: "external_module",
                columns: table => new
                {
                    external_module_id = table.Column<int>(nullable: false),
                    id_type = table.Column<int>(nullable: false),
                    external_module_ui_type_id = table.Column<int>(nullable: true),
                    modulename = table.Column<string>(maxLength: 255, nullable: false),
                    modultype = table.Column<string>(maxLength: 50, nullable: true),
                    moduldescription = table.Column<string>(maxLength: 255, nullable: true),
                    modulname = table.Column<string>(maxLength: 100, nullable: true),
                    host = table.Column<string>(maxLength: 255, nullable: false),
                    port = table.Column<int>(nullable: false),
                    reserved = table.Column<int>(nullable: true),
                    sourceport = table.Column<int>(nullable: true),
                    backendurl = table.Column<string>(maxLength: 100, nullable: true),
                    color = table.Column<string>(maxLength: 10, nullable: true),
                    joerr = table.Column<string>(nullable: true),
                    backendprefix = table.Column<string>(maxLength: 30, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.external_module_id);
                    // Restrict makes deleting an external_module_ui_type row fail while any module
                    // still references it; modules with a null external_module_ui_type_id are not
                    // checked.
                    table.ForeignKey(
                        name: "code_external_module_ibfk_1",
                        column: x => x.external_module_ui_type_id,
                        principalTable: "external_module_ui_type",
                        principalColumn: "external_module_ui_type_id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "namespace",
                columns: table => new
                {
                    namespace_id = table.Column<int>(nullable: false),
                    name = table.Column<string>(maxLength: 127, nullable: false),
                    color = table.Column<string>(maxLength: 10, nullable: true),
                    project_id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.namespace_id);
                    // project_id is not nullable, so each namespace must point at an existing
                    // youvi_project id, and that project cannot be deleted while the namespace row
                    // remains.
                    table.ForeignKey(
                        name: "ns_project_id",
                        column: x => x.project_id,
                        principalTable: "youvi_project",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own index, which supports lookups and joins by that
            // column.
            migrationBuilder.CreateIndex(
                name: "IX_external_module_external_module_ui_type_id",
                table: "external_module",
                column: "external_module_ui_type_id");

            migrationBuilder.CreateIndex(
                name: "IX_namespace_project_id",
                table: "namespace",
                column: "project_id");
        }

        /// <summary>
        /// Undoes Up, removing only the objects Up created, so external_module_ui_type and
        /// youvi_project stay in place; the sequence is dropped after the tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "external_module");

            migrationBuilder.DropTable(
                name: "namespace");

            migrationBuilder.DropTable(
                name: "youvi_database_info");

            migrationBuilder.DropSequence(
                name: "extmod_external_module_id_sequence");
        }
    }
}
