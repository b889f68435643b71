/*
 * Builds a MySQL schema step for the GalnotoEntities context. Up creates four link tables with
 * identity keys, indexes each table's panel id column, and then calls SeedData, which queues
 * helper row inserts and a series of raw SQL statements. All of this is recorded on the
 * MigrationBuilder and runs in the order it was queued, so the tables exist before any seed
 * statement runs. A true result from the first helper call skips all of it. Down drops only the
 * four tables.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // When this helper returns true, Up returns before anything is queued, so this
            // migration creates none of the four tables, their indexes or the seed data; on false
            // it goes on.
            if (ApplyMigrationsHelper.CreateTablesWelcomeDialog(migrationBuilder)) return;

            // Each row links one progress panel id to an analysis point and its type, both
            // required strings. The id column is an auto-increment identity, and the comment text
            // is stored as the MySQL table comment.
            migrationBuilder.CreateTable(
                name: "progress_channel_visibility",
                columns: table => new
                {
                    id_progress_channel_visibility = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_shl_panel_progress = table.Column<int>(type: "int", nullable: false),
                    id_analysis_point = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    id_analysis_point_type = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, so this name matches what the
                    // server reports.
                    table.PrimaryKey("PRIMARY", x => x.id_progress_channel_visibility);
                },
                comment: "Zuordnung der Channels (Kennwerte, Analysepunkttypen, Hinter-Analysepunkte) <br/>zu den jeweiligen Fortschritt checks")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links a video panel id to a setting node id. is_selected maps a tinyint to sbyte and
            // is non-nullable with no default here, so every insert must give it a value.
            migrationBuilder.CreateTable(
                name: "video_setting_node_link",
                columns: table => new
                {
                    id_video_setting_node_link = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_shl_panel_video = table.Column<int>(type: "int", nullable: false),
                    id_setting_node = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    is_selected = table.Column<sbyte>(type: "tinyint", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id_video_setting_node_link);
                },
                comment: "Zuordnung der Knoten <br/>zu den jeweiligen Videos")
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table and the next both group rows by id_shl_panel_webdisplay: this one lists
            // system component ids per web display, and the next lists analysis point ids.
            migrationBuilder.CreateTable(
                name: "webdisplay_device_visibility",
                columns: table => new
                {
                    id_webdisplay_device_visibility = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_shl_panel_webdisplay = table.Column<int>(type: "int", nullable: false),
                    id_system_component = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id_webdisplay_device_visibility);
                },
                comment: "Zuordnung der Komponenten, die in WD angezeigt werden sollen <br/>zu den jeweiligen Webdisplays")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "webdisplay_channel_visibility",
                columns: table => new
                {
                    id_webdisplay_channel_visibility = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_shl_panel_webdisplay = table.Column<int>(type: "int", nullable: false),
                    id_analysis_point = table.Column<string>(type: "varchar(179)", maxLength: 179, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.id_webdisplay_channel_visibility);
                },
                comment: "Zuordnung der Kennwerte/A-Punkte/HintenA-Punkte, die in WD angezeigt werden sollen <br/>zu den jeweiligen Webdisplays")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each of these is a plain non-unique index on the panel id column. Despite the FK_
            // prefix, this migration declares no foreign key constraint, so the panel ids are not
            // checked against a parent table here.
            migrationBuilder.CreateIndex(
                name: "FK_progress_channel_visibility_shl_panel_progress",
                table: "progress_channel_visibility",
                column: "id_shl_panel_progress");

            migrationBuilder.CreateIndex(
                name: "FK_video_setting_node_link_shl_panel_video",
                table: "video_setting_node_link",
                column: "id_shl_panel_video");

            migrationBuilder.CreateIndex(
                name: "FK_webdisplay_device_visibility_shl_panel_webdisplay",
                table: "webdisplay_device_visibility",
                column: "id_shl_panel_webdisplay");

            migrationBuilder.CreateIndex(
                name: "FK_webdisplay_channel_visibility_shl_panel_webdisplay",
                table: "webdisplay_channel_visibility",
                column: "id_shl_panel_webdisplay");

            // Called last, so the statements queued in SeedData come after the CREATE TABLE and
            // CREATE INDEX operations and can refer to the new tables.
            SeedData(migrationBuilder);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping each table also removes its index. Nothing queued by SeedData is undone
            // here.
            migrationBuilder.DropTable(
                name: "progress_channel_visibility");

            migrationBuilder.DropTable(
                name: "video_setting_node_link");

            migrationBuilder.DropTable(
                name: "webdisplay_device_visibility");

            migrationBuilder.DropTable(
                name: "webdisplay_channel_visibility");
        }

        /// <summary>
        /// Public and static and taking only the builder, so other code can queue the same seed
        /// steps. It only appends operations and sends nothing to the database itself.
        /// </summary>
        public static void SeedData(MigrationBuilder b)
        {
            // These helpers receive the builder and queue their rows or statements ahead of the
            // raw SQL below.
            ApplyMigrationsHelper.DatarowAddDBValues(b);
            ApplyMigrationsHelper.DatarowToolbarCustomShlButton(b);


            ApplyMigrationsHelper.DatarowFirmwareDevice(b);
            ApplyMigrationsHelper.DatarowBasicDeviceData(b);

            // This logs while the operations are being built, before any queued SQL reaches the
            // database, so it marks the build step rather than the actual update.
            GlobalFunctions.Logger().LogDebug("Start updating data in dashboard related tables and delete ones ...");

            // Queued before the video, annotation and webdisplay statements, so it runs before
            // them.
            b.Sql(ApplyMigrationsHelper.UpdateDefaultCharset);

            //Video, Annotation
            b.Sql(ApplyMigrationsHelper.MigratePolyToBpolySqlText);
            // The next three statements run in this order after the poly conversion above: first
            // CreateShlPanelAnnotationTable, then InsertOldAnnotation, then DropBpolyColumns. Any
            // statement that reads the dropped columns must stay queued before the drop.
            b.Sql(ApplyMigrationsHelper.CreateShlPanelAnnotationTable);
            b.Sql(ApplyMigrationsHelper.InsertOldAnnotation);
            b.Sql(ApplyMigrationsHelper.DropBpolyColumns);

            

            //Webdisplay
            b.Sql(ApplyMigrationsHelper.UpdateWebdisplaySql);
        }
    }
}
