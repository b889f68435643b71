/*
 * Creates a lookup table of custom button types and seeds it with 63 fixed entries, each pairing
 * an id with a German display name and an icon key. Up first builds the table and its unique icon
 * index, then inserts the rows, so every seeded icon key must pass that index or the insert fails.
 * The is_fix flag is a BIT(1) column mapped to ulong, which is why the seed rows pass 1UL rather
 * than true; the column's default of 1UL covers later rows that leave it out. Down reverses Up by
 * dropping the whole table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241115080520_AddedDynamicValueCustomButtonType")]
    public partial class AddedDynamicValueCustomButtonType : Migration
    {
        // DONT USE OTHER MIGRATION METHODS. ONLY USE MIGRATION BUILDER
        protected override void Up(MigrationBuilder migrationBuilder)
        { 
            //00 - TABLE: t_custom_button_type_enum
            migrationBuilder.CreateTable(
               name: "t_custom_button_type_enum",
               columns: table => new
               {
                   custom_button_type_id = table.Column<int>(type: "INT(11)", nullable: false),
                   custom_button_type_name = table.Column<string>(type: "VARCHAR(100)", unicode: false, maxLength: 100, nullable: true),
                   custom_button_type_is_fix = table.Column<ulong>(type: "BIT(1)", nullable: false, defaultValue: 1UL),
                   custom_button_type_icon = table.Column<string>(type: "VARCHAR(12500)", unicode: false, maxLength: 12500, nullable: true)
               },
               constraints: table =>
               {
                   // The key is the explicit custom_button_type_id that each seed row supplies (1
                   // through 63), so later rows added by other code or migrations must pick ids
                   // outside that range to avoid a key collision.
                   table.PrimaryKey("PK__t_custom__92628DCB310EF8B6", x => x.custom_button_type_id);
               });

            // Because this unique index exists before InsertData runs, two seed rows sharing an
            // icon key, such as two rows both using d-save, would make the migration fail. The
            // same rule limits later inserts: a new button type needs an icon key that no existing
            // row uses. The icon column is nullable, so rows without an icon are not blocked by
            // this index on a database that allows repeated NULLs in unique indexes.
            migrationBuilder.CreateIndex(
                name: "UQ__t_custom__D59ED019EFF85CE9",
                table: "t_custom_button_type_enum",
                column: "custom_button_type_icon",
                unique: true);

            //01 - TABLE: t_custom_button_type_enum Nutzerdefinierte Aktions-Button

            // Insert dafault values
            migrationBuilder.InsertData(
                table: "t_custom_button_type_enum",
                columns: ["custom_button_type_id", "custom_button_type_name", "custom_button_type_is_fix", "custom_button_type_icon"],
                values: new object[,]
                {
                {1, "Ausrichten", 1UL, "d-align-top"},
{2, "Horizontal ausrichten", 1UL, "d-align-middle"},
{3, "Nach unten ausrichten", 1UL, "d-align-bottom"},
{4, "Angriff", 1UL, "d-attack"},
{5, "Gitter", 1UL, "d-grid-v3"},
{6, "Rückgängig machen", 1UL, "d-undo"},
{7, "Wiederholen", 1UL, "d-redo"},
{8, "Details suchen", 1UL, "d-detail-search"},
{9, "Zoom-Modus", 1UL, "d-zoom-in"},
{10, "Kopieren", 1UL, "d-copy"},
{11, "Sicher", 1UL, "d-safe"},
{12, "Überschreiben", 1UL, "d-override"},
{13, "Laden", 1UL, "d-load"},
{14, "Verbinden", 1UL, "d-ok-file"},
{15, "Import", 1UL, "d-import"},
{16, "Druckvorgang", 1UL, "d-processing"},
{17, "Widerstand", 1UL, "d-resistance"},
{18, "Bilddatei", 1UL, "d-picture"},
{19, "Skalierung", 1UL, "d-scaling"},
{20, "Tafel", 1UL, "d-board"},
{21, "Portal", 1UL, "d-terminal"},
{22, "Fernbedienung", 1UL, "d-remote"},
{23, "Beschriften", 1UL, "d-tag"},
{24, "Mittelpunkt", 1UL, "d-align-center"},
{25, "Aufwand ausgleichen", 1UL, "d-equalize"},
{26, "Weniger anzeigen", 1UL, "arrow-upward"},
{27, "Mehr anzeigen", 1UL, "arrow-below"},
{28, "Info-Datei", 1UL, "d-info"},
{29, "Parent", 1UL, "d-parent"},
{30, "Grobkonstellation", 1UL, "d-constellation"},
{31, "Exportieren", 1UL, "d-export"},
{32, "Kabelbaum", 1UL, "d-wiring-harness"},
{33, "Download", 1UL, "d-download"},
{34, "Prozessfähigkeit", 1UL, "d-process"},
{35, "Filter", 1UL, "d-filter"},
{36, "Rotationsrichtung", 1UL, "d-direction"},
{37, "Optionen", 1UL, "d-settings"},
{38, "Korb", 1UL, "d-shopping-cart"},
{39, "Kabelbaumzeichnung", 1UL, "d-board-export"},
{40, "Speichern", 1UL, "d-save"},
{41, "Monitor", 1UL, "d-monitor"},
{42, "Einfügen", 1UL, "d-paste"},
{43, "Vollbild aktivieren", 1UL, "d-full-screen"},
{44, "Schließen mit Fehler", 1UL, "d-close-error"},
{45, "Draussen", 1UL, "d-outline"},
{46, "Heraus", 1UL, "d-zoom-out"},
{47, "Papierkorb", 1UL, "d-trash"},
{48, "3D-Anzeige", 1UL, "d-3d"},
{49, "Anpassung", 1UL, "d-fit"},
{50, "Versiegelung", 1UL, "d-seal"},
{51, "Seil", 1UL, "d-rope"},
{52, "Datensicht", 1UL, "d-data"},
{53, "Rohfilter", 1UL, "d-raw-filter"},
{54, "Simulieren", 1UL, "d-simulation"},
{55, "Datenanzeige drehen", 1UL, "d-swap-data"},
{56, "Färben", 1UL, "d-colors"},
{57, "Diagramm", 1UL, "d-diagram"},
{58, "Dokument-Optionen", 1UL, "d-doc-optionen"},
{59, "Zeit", 1UL, "d-time"},
{60, "Menue", 1UL, "d-menu"},
{61, "Licht ausblenden", 1UL, "d-light-off"},
{62, "Ansicht ausblenden", 1UL, "d-view-off"},
{63, "Licht einschalten", 1UL, "d-light-on"},
                });
        }

        // DONT USE OTHER MIGRATION METHODS. ONLY USE MIGRATION BUILDER
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its unique index and all 63 seeded rows along with it, so
            // Down needs no separate DeleteData or DropIndex step to undo Up.
            migrationBuilder.DropTable(
                name: "t_custom_button_type_enum");
        }
    }
}
