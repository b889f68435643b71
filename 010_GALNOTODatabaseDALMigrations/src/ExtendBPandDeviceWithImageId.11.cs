/*
 * Moves a MySQL schema forward and back through Entity Framework Core migrations run against
 * YouviEntities. Up removes the view_object_base table together with the seven foreign keys and
 * indexes that five tables hold on it, renames two columns, and gives geraet a nullable image
 * column linked to loadmediastore.image_id. Down undoes each step in mirror order. Order matters
 * in both directions: constraints must go before the table they point at can be dropped, and in
 * Down the table and indexes must exist before the keys that use them are added.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103132637_ExtendBPandDeviceWithImageId")]
    public partial class ExtendBPandDeviceWithImageId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All seven constraints that reference view_object_base are dropped first, because
            // MySQL refuses to drop a table that another table's foreign key still points at.
            migrationBuilder.DropForeignKey(
                name: "FK_figure_representation_view_object_base",
                table: "figure_representation");

            migrationBuilder.DropForeignKey(
                name: "FK_group_view_object_base",
                table: "group");

            migrationBuilder.DropForeignKey(
                name: "FK_rec_view_object_base",
                table: "rec");

            migrationBuilder.DropForeignKey(
                name: "FK_static_symbol_rep_view_object_base_center",
                table: "static_symbol_rep");

            migrationBuilder.DropForeignKey(
                name: "FK_static_symbol_rep_view_object_base_left_top",
                table: "static_symbol_rep");

            migrationBuilder.DropForeignKey(
                name: "FK_static_symbol_rep_view_object_base_right_bottom",
                table: "static_symbol_rep");

            migrationBuilder.DropForeignKey(
                name: "FK_text_view_object_base",
                table: "text");

            // Only reached once no constraint references the table, and every row in it is deleted
            // with it; Down recreates the structure but not the data.
            migrationBuilder.DropTable(
                name: "view_object_base");

            // Indexes come after the constraints because MySQL will not drop an index that a live
            // foreign key still needs. The referencing columns themselves stay in rec, group,
            // figure_representation, text and static_symbol_rep; their values are simply no longer
            // checked or indexed.
            migrationBuilder.DropIndex(
                name: "FK_rec_view_object_base",
                table: "rec");

            migrationBuilder.DropIndex(
                name: "FK_group_view_object_base",
                table: "group");

            migrationBuilder.DropIndex(
                name: "FK_figure_representation_view_object_base",
                table: "figure_representation");

            migrationBuilder.DropIndex(
                name: "FK_text_view_object_base",
                table: "text");

            migrationBuilder.DropIndex(
                name: "FK_static_symbol_rep_view_object_base_center",
                table: "static_symbol_rep");

            migrationBuilder.DropIndex(
                name: "FK_static_symbol_rep_view_object_base_left_top",
                table: "static_symbol_rep");

            migrationBuilder.DropIndex(
                name: "FK_static_symbol_rep_view_object_base_right_bottom",
                table: "static_symbol_rep");

            // Only the letter case of the name changes; Down at the matching step restores the
            // upper-case form.
            migrationBuilder.RenameColumn(
                name: "VISU_DAT_ANZ",
                table: "visualization_data",
                newName: "visu_dat_anz");

            // Stored values are kept, and only the column name changes; Down renames SYM_TEXT back
            // to text.
            migrationBuilder.RenameColumn(
                name: "text",
                table: "static_symbol_rep",
                newName: "SYM_TEXT");

            // The column is nullable, so existing devices need no image and start with null; since
            // image_id values are the principal key, any stored value has to match a media store
            // row for the foreign key to accept it.
            migrationBuilder.AddColumn<uint>(
                name: "ENT_BILD_ID",
                table: "geraet",
                type: "int unsigned",
                nullable: true);

            // No onDelete is given, so the key uses the default action, and MySQL then rejects
            // deleting a loadmediastore row that a geraet row still points at. Since no index was
            // created for ENT_BILD_ID, MySQL builds one itself for the key. Null values skip the
            // check, so devices without an image are accepted.
            migrationBuilder.AddForeignKey(
                name: "FK_geraet_loadmediastore",
                table: "geraet",
                column: "ENT_BILD_ID",
                principalTable: "loadmediastore",
                principalColumn: "image_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint has to go before the column it covers can be dropped, which is the
            // reverse of the order in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_geraet_loadmediastore",
                table: "geraet");

            // Any image links stored in geraet since Up ran are lost here.
            migrationBuilder.DropColumn(
                name: "ENT_BILD_ID",
                table: "geraet");

            // Restores the upper-case name that Up changed, with stored values unchanged.
            migrationBuilder.RenameColumn(
                name: "visu_dat_anz",
                table: "visualization_data",
                newName: "VISU_DAT_ANZ");

            migrationBuilder.RenameColumn(
                name: "SYM_TEXT",
                table: "static_symbol_rep",
                newName: "text");

            // The recreated table starts empty, and ID is an auto-increment column. The foreign
            // keys added below therefore succeed only if the referencing columns in the five
            // tables hold null or values that match a row added to this table before then.
            migrationBuilder.CreateTable(
                name: "view_object_base",
                columns: table => new
                {
                    ID = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Color = table.Column<uint>(type: "int unsigned", nullable: true, defaultValue: 0u),
                    DefaultcolorA = table.Column<uint>(name: "Default_color_A", type: "int unsigned", nullable: true),
                    DefaultcolorB = table.Column<uint>(name: "Default_color_B", type: "int unsigned", nullable: true),
                    DefaultcolorG = table.Column<uint>(name: "Default_color_G", type: "int unsigned", nullable: true),
                    DefaultcolorR = table.Column<uint>(name: "Default_color_R", type: "int unsigned", nullable: true),
                    Dynamic = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "'0'"),
                    Height = table.Column<int>(type: "int", nullable: true, defaultValue: 0),
                    Width = table.Column<int>(type: "int", nullable: true, defaultValue: 0),
                    X = table.Column<decimal>(type: "decimal(10,0)", nullable: true, defaultValueSql: "'0'"),
                    Y = table.Column<decimal>(type: "decimal(10,0)", nullable: true, defaultValueSql: "'0'")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, so this matches what the server
                    // reports and what the model expects.
                    table.PrimaryKey("PRIMARY", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            // The indexes are created before the foreign keys and under the same names, so MySQL
            // uses them for the constraints instead of adding its own.
            migrationBuilder.CreateIndex(
                name: "FK_rec_view_object_base",
                table: "rec",
                column: "view_object_base");

            migrationBuilder.CreateIndex(
                name: "FK_group_view_object_base",
                table: "group",
                column: "view_object_base");

            migrationBuilder.CreateIndex(
                name: "FK_figure_representation_view_object_base",
                table: "figure_representation",
                column: "view_object_base");

            migrationBuilder.CreateIndex(
                name: "FK_text_view_object_base",
                table: "text",
                column: "view_object_base");

            migrationBuilder.CreateIndex(
                name: "FK_static_symbol_rep_view_object_base_center",
                table: "static_symbol_rep",
                column: "view_object_base_center");

            migrationBuilder.CreateIndex(
                name: "FK_static_symbol_rep_view_object_base_left_top",
                table: "static_symbol_rep",
                column: "view_object_base_left_top");

            migrationBuilder.CreateIndex(
                name: "FK_static_symbol_rep_view_object_base_right_bottom",
                table: "static_symbol_rep",
                column: "view_object_base_right_bottom");

            // Every restored key cascades on delete. Removing a view_object_base row therefore
            // also removes each row in the five tables that points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_figure_representation_view_object_base",
                table: "figure_representation",
                column: "view_object_base",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_group_view_object_base",
                table: "group",
                column: "view_object_base",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_rec_view_object_base",
                table: "rec",
                column: "view_object_base",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            // static_symbol_rep references the base table three times, through center, left_top
            // and right_bottom. A symbol row is deleted when the base row behind any one of the
            // three is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_static_symbol_rep_view_object_base_center",
                table: "static_symbol_rep",
                column: "view_object_base_center",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_static_symbol_rep_view_object_base_left_top",
                table: "static_symbol_rep",
                column: "view_object_base_left_top",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_static_symbol_rep_view_object_base_right_bottom",
                table: "static_symbol_rep",
                column: "view_object_base_right_bottom",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);

            // With this last key, every constraint, index and column name that Up changed is
            // restored. The only differences from the schema before Up are the lost
            // view_object_base rows and the ID values that the auto-increment column hands out
            // from here on.
            migrationBuilder.AddForeignKey(
                name: "FK_text_view_object_base",
                table: "text",
                column: "view_object_base",
                principalTable: "view_object_base",
                principalColumn: "ID",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
