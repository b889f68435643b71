/*
 * Builds the schema for web users, roles, pages, languages and their link tables, then seeds fixed
 * rows. Up creates the eight tables first, then adds their secondary and unique indexes, which can
 * only be built once the tables exist, and finally inserts the language, page and role seed rows.
 * Down drops the same eight tables. No foreign keys are declared between any of them, so neither
 * the creation order nor the drop order is constrained by references.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class InitializeYouviWebUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The composite key allows each pair of ids to appear only once. The key's leading
            // column serves lookups by the first id, which is why the second id gets its own index
            // further down.
            migrationBuilder.CreateTable(
                name: "yvgroup_login",
                columns: table => new
                {
                    yvgm_yvwm_ID = table.Column<int>(type: "int", nullable: false),
                    yvgm_yvcr_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_yvgroup_login", x => new { x.yvgm_yvwm_ID, x.yvgm_yvcr_ID });
                });

            // This table has no primary key. Its only row-uniqueness rule is the unique index over
            // all three columns that is created further down.
            migrationBuilder.CreateTable(
                name: "yvgroup_menu",
                columns: table => new
                {
                    yvmm_id = table.Column<int>(type: "int", nullable: false),
                    yvmm_yvcr_ID = table.Column<int>(type: "int", nullable: false),
                    yvmm_yvup_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                });

            // The key is the pair of yvwm_id and yvwm_yvcr_ID. The audit columns for the adding
            // user and the add time are both non-nullable, so every insert must supply values for
            // them.
            migrationBuilder.CreateTable(
                name: "yvwbuser_login",
                columns: table => new
                {
                    yvwm_id = table.Column<int>(type: "int", nullable: false),
                    yvwm_yvcr_ID = table.Column<int>(type: "int", nullable: false),
                    yvwm_addUser_id = table.Column<int>(type: "int", nullable: false),
                    yvwm_addDatetime = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_yvwbuser_login", x => new { x.yvwm_id, x.yvwm_yvcr_ID });
                });

            // This is a pure link table: both columns together form the key, so a duplicate pair
            // is rejected.
            migrationBuilder.CreateTable(
                name: "YvwzGroupMenuResource",
                columns: table => new
                {
                    yvu_rela_zid_yvwz_groupMenuResource_id = table.Column<int>(type: "int", nullable: false),
                    yvu_rela_zid_yvwz_resource_id = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YvwzGroupMenuResource", x => new { x.yvu_rela_zid_yvwz_groupMenuResource_id, x.yvu_rela_zid_yvwz_resource_id });
                });

            // yvsp_id carries no value-generation annotation, unlike the ids of the pages, roles
            // and user tables. Callers therefore supply the id themselves, as the seed does with
            // 49 and 55. The short text allows at most 3 characters, which "GER" fills exactly.
            migrationBuilder.CreateTable(
                name: "YvspLanguage",
                columns: table => new
                {
                    yvsp_id = table.Column<int>(type: "int", nullable: false),
                    yvsp_text = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    yvsp_text_english = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    yvsp_short_text = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    yvsp_img = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                    yvsp_color = table.Column<string>(type: "nvarchar(11)", maxLength: 11, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YvspLanguage", x => x.yvsp_id);
                });

            // The id is an identity column, yet the seed inserts explicit ids from 20 to 69. With
            // MySQL auto-increment, ids generated afterwards continue above the highest inserted
            // value, so they start from 70 here.
            migrationBuilder.CreateTable(
                name: "YvwsPages",
                columns: table => new
                {
                    yvws_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    yvws_components = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    yvws_endpoint = table.Column<string>(type: "longtext", nullable: true),
                    yvws_router = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    yvws_pos = table.Column<int>(type: "int", nullable: false),
                    yvws_visible = table.Column<int>(type: "int", nullable: false),
                    yvws_Marker = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Nothing makes position unique. In the seed, ids 40 and 69 both have position
                    // 1, while 30 and 69 share marker 3 but hold positions 2 and 1.
                    table.PrimaryKey("PK_YvwsPages", x => x.yvws_id);
                });

            migrationBuilder.CreateTable(
                name: "yvwbroles",
                columns: table => new
                {
                    yvwr_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    yvwr_name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    yvwr_icon = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    yvwr_description = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_yvwbroles", x => x.yvwr_id);
                });

            // Both credential columns are required and fixed-width nchar, sized 40 for the hash
            // and 10 for the salt. Any value written to them must fit within those widths.
            migrationBuilder.CreateTable(
                name: "yvwbuser",
                columns: table => new
                {
                    yvwu_ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    yvwu_PasswordHash = table.Column<string>(type: "nchar(40)", fixedLength: true, maxLength: 40, nullable: false),
                    yvwu_PasswordSalt = table.Column<string>(type: "nchar(10)", fixedLength: true, maxLength: 10, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_yvwbuser", x => x.yvwu_ID);
                });

            // The composite key already covers lookups by yvgm_yvwm_ID, so this separate index
            // serves queries by yvgm_yvcr_ID alone.
            migrationBuilder.CreateIndex(
                name: "IX_yvgroup_login_yvgm_yvcr_ID",
                table: "yvgroup_login",
                column: "yvgm_yvcr_ID");

            // This index spans all three columns and is unique, so an identical triple cannot be
            // inserted twice. Because the table has no primary key, it is the table's only
            // duplicate check.
            migrationBuilder.CreateIndex(
                name: "IX_yvgroup_menu_yvmm_id_yvmm_yvcr_ID_yvmm_yvup_ID",
                table: "yvgroup_menu",
                columns: new[] { "yvmm_id", "yvmm_yvcr_ID", "yvmm_yvup_ID" },
                unique: true);

            // This index supports lookups by yvmm_yvcr_ID alone, since that column is not the
            // leading column of the unique index.
            migrationBuilder.CreateIndex(
                name: "IX_yvgroup_menu_yvmm_yvcr_ID",
                table: "yvgroup_menu",
                column: "yvmm_yvcr_ID");

            // This index does the same for yvmm_yvup_ID, which is last in the unique index and
            // could not otherwise be searched efficiently.
            migrationBuilder.CreateIndex(
                name: "IX_yvgroup_menu_yvmm_yvup_ID",
                table: "yvgroup_menu",
                column: "yvmm_yvup_ID");

            // This index speeds lookups of login rows by the user who added them.
            migrationBuilder.CreateIndex(
                name: "IX_yvwbuser_login_yvwm_addUser_id",
                table: "yvwbuser_login",
                column: "yvwm_addUser_id");

            // The composite key leads with yvwm_id, so this index covers searches by yvwm_yvcr_ID
            // alone.
            migrationBuilder.CreateIndex(
                name: "IX_yvwbuser_login_yvwm_yvcr_ID",
                table: "yvwbuser_login",
                column: "yvwm_yvcr_ID");

            // The key leads with the group-menu-resource id, so the resource id gets its own index
            // for reverse lookups.
            migrationBuilder.CreateIndex(
                name: "IX_YvwzGroupMenuResource_yvu_rela_zid_yvwz_resource_id",
                table: "YvwzGroupMenuResource",
                column: "yvu_rela_zid_yvwz_resource_id");

            // Each row's values follow the order of the columns array, not the order in
            // CreateTable. For example, 49 fills yvsp_id and "#4385F3" fills yvsp_color.
            migrationBuilder.InsertData(
                table: "YvspLanguage",
                columns: new[] { "yvsp_id", "yvsp_color", "yvsp_img", "yvsp_short_text", "yvsp_text", "yvsp_text_english" },
                values: new object[,]
                {
                    { 49, "#4385F3", "uk-flag.svg", "EN", "Englisch", "English" },
                    { 55, "#E31F26", "de-flag.svg", "GER", "Deutsch", "German" }
                });

            // The columns array lists yvws_Marker second, so the row {20, 2, "License", "license",
            // 3, ...} means id 20, marker 2, components "License", endpoint "license" and position
            // 3.
            migrationBuilder.InsertData(
                table: "YvwsPages",
                columns: new[] { "yvws_id", "yvws_Marker", "yvws_components", "yvws_endpoint", "yvws_pos", "yvws_router", "yvws_visible" },
                values: new object[,]
                {
                    { 20, 2, "License", "license", 3, "license", 1 },
                    { 30, 3, "ProgramPluginManager", "program", 2, "program", 1 },
                    { 40, 1, "MonitorView", "test", 1, "test", 1 },
                    { 50, 2, "UeberYouvi", "ueberyouvi", 4, "ueberyouvi", 1 },
                    { 69, 3, "SystemSettings", "admin/manager", 1, "systemsettings", 1 }
                });

            // Description and icon are nullable, so these rows seed them as null. Only the
            // required name is given.
            migrationBuilder.InsertData(
                table: "yvwbroles",
                columns: new[] { "yvwr_id", "yvwr_description", "yvwr_icon", "yvwr_name" },
                values: new object[,]
                {
                    { 30, null, null, "youvi.web.usermanager" },
                    { 40, null, null, "youvi.web.youviprogram" },
                    { 75, null, null, "youvi.web.admin" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down simply drops all eight tables, which removes the seeded rows along with them.
            // No foreign keys tie the tables together, so the drops can run in any order.
            migrationBuilder.DropTable(
                name: "yvgroup_login");

            migrationBuilder.DropTable(
                name: "yvgroup_menu");

            migrationBuilder.DropTable(
                name: "yvwbuser_login");

            migrationBuilder.DropTable(
                name: "YvwzGroupMenuResource");

            migrationBuilder.DropTable(
                name: "YvspLanguage");

            migrationBuilder.DropTable(
                name: "YvwsPages");

            migrationBuilder.DropTable(
                name: "yvwbroles");

            migrationBuilder.DropTable(
                name: "yvwbuser");
        }
    }
}
