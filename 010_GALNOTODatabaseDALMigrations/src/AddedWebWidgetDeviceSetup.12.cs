/*
 * Schema migration that replaces the YOUVI_WebWidget_Config table with a YOUVI_WebWidgetDevice
 * table, a style table for alarm elements and a table linking devices to details. It also gives
 * the object-state object and alarm tables a nullable WebWidgetDevice_GUID reference. Up first
 * removes two menu foreign keys and three indexes, then adds columns, creates tables and builds
 * indexes, and adds the foreign keys last, so each key is created after both its column and its
 * principal table exist. Down walks the reverse path: it drops the keys Up added before the tables
 * and columns they touch, rebuilds the old config table with its indexes, and restores both menu
 * keys with Restrict deletes. Any step added to Up needs a matching undo in Down, or rolling back
 * leaves the extra object in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250702152109_AddedWebWidgetDeviceSetup")]
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The menu link key is dropped here and re-added at the end of Up under the same name
            // with Cascade deletes; Down puts it back with Restrict.
            migrationBuilder.DropForeignKey(
                name: "YOUVI_MenuLoginLink_RelRight_FK",
                table: "YOUVI_MenuLoginLink_Rel");

            // This key comes back later as AppModule-YOUVI_MenuLogin_Rel, so it is renamed as well
            // as switched to Cascade; Down has to drop the new name and recreate this one.
            migrationBuilder.DropForeignKey(
                name: "YOUVI_MenuLogin_RelMenu_FK",
                table: "YOUVI_MenuLogin_Rel");

            // Dropping the table discards its rows, and Down rebuilds only the structure, so
            // config data does not return on rollback.
            migrationBuilder.DropTable(
                name: "YOUVI_WebWidget_Config");

            // These three indexes get no replacement on their columns in Up; Down recreates them.
            migrationBuilder.DropIndex(
                name: "FK145-YOUVI_ObjectState_Alarm",
                table: "YOUVI_ObjectState_Alarm");

            migrationBuilder.DropIndex(
                name: "FK145-YOUVI_ObjectState_Object",
                table: "YOUVI_ObjectState_Object");

            migrationBuilder.DropIndex(
                name: "FK146-YOUVI_ObjectState_Object",
                table: "YOUVI_ObjectState_Object");

            // Nullable, so existing rows need no value and get NULL, and a NULL reference is not
            // checked by the foreign key added at the end of Up.
            migrationBuilder.AddColumn<Guid>(
                name: "WebWidgetDevice_GUID",
                table: "YOUVI_ObjectState_Object",
                type: "char(36)",
                nullable: true,
                comment: "[ADD] FK auf YOUVI_WebWidgetDevice_GUID");

            // Same column and nullable rule as on the object table, so alarm rows can also point
            // at a device.
            migrationBuilder.AddColumn<Guid>(
                name: "WebWidgetDevice_GUID",
                table: "YOUVI_ObjectState_Alarm",
                type: "char(36)",
                nullable: true,
                comment: "[ADD] FK auf YOUVI_WebWidgetDevice_GUID");

            // Created before any foreign key names it as the principal table; the keys at the end
            // of Up would fail without it.
            migrationBuilder.CreateTable(
                name: "YOUVI_WebWidgetDevice",
                columns: table => new
                {
                    GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] Globally unique identifier eines Datensatzes"),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "0", comment: "[ADD] Flag, ob Datensatz spezifiziert ist."),
                    Specified = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "Flag, ob Datensatz spezifiziert ist.")
                },
                constraints: table =>
                {
                    // GUID is the only key column. Specified has no default and must be given on
                    // every insert, while Enabled falls back to 0 (false).
                    table.PrimaryKey("PK_YOUVI_WebWidgetDevice", x => x.GUID);
                },
                comment: "Tabelle, in der Konfigurationen für Web-Widget Eigenschaften gespeichert sind.");

            // Holds background and foreground colours, both nullable longtext, so a style row may
            // leave either colour unset.
            migrationBuilder.CreateTable(
                name: "YOUVI_ObjectState_Alarm_Element_Style",
                columns: table => new
                {
                    GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] Globally unique identifier eines Datensatzes"),
                    BackgroundColor = table.Column<string>(type: "longtext", nullable: true, comment: "[ADD] Hintergrundfarbe"),
                    ForegroundColor = table.Column<string>(type: "longtext", nullable: true, comment: "[ADD] Vordergrundfarbe"),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValueSql: "0", comment: "[ADD] Flag, ob Datensatz spezifiziert ist."),
                    Specified = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "Flag, ob Datensatz spezifiziert ist.")
                },
                constraints: table =>
                {
                    // This key is the target of the Style_GUID key added on
                    // YOUVI_ObjectState_Alarm_Element_Rel further down.
                    table.PrimaryKey("PK_YOUVI_ObjectState_Alarm_Element_Style", x => x.GUID);
                },
                comment: "Tabelle, in der Gestaltungen für Alarme gespeichert sind.");

            // Pure link table with no columns of its own beyond the two references.
            migrationBuilder.CreateTable(
                name: "YOUVI_WebWidgetDevice_Detail_Rel",
                columns: table => new
                {
                    WebWidgetDevice_GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] FK auf YOUVI_WebWidgetDevice_GUID"),
                    YOUVI_WebWidgetDevice_Detail_GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] FK auf YOUVI_WebWidgetDevice_Detail_GUID")
                },
                constraints: table =>
                {
                    // Composite key on both GUIDs, so a device and detail pair is stored at most
                    // once: inserting (D1, X1) twice is rejected, while (D1, X1) and (D1, X2) may
                    // coexist.
                    table.PrimaryKey("PK_YOUVI_WebWidgetDevice_Detail_Rel", x => new { x.WebWidgetDevice_GUID, x.YOUVI_WebWidgetDevice_Detail_GUID });
                },
                comment: "Tabelle, in der die Verbindungen zwischen Geräten und Web-Widget-Eigenschaften gespeichert sind.");

            // Indexes the new column before its foreign key is added, so lookups and key checks by
            // device have an index to use.
            migrationBuilder.CreateIndex(
                name: "FK147-YOUVI_ObjectState_Object",
                table: "YOUVI_ObjectState_Object",
                column: "WebWidgetDevice_GUID");

            migrationBuilder.CreateIndex(
                name: "FK148-YOUVI_ObjectState_Alarm",
                table: "YOUVI_ObjectState_Alarm",
                column: "WebWidgetDevice_GUID");

            // The composite key leads with WebWidgetDevice_GUID and so cannot serve lookups by
            // detail GUID alone; this index covers that side.
            migrationBuilder.CreateIndex(
                name: "IX_YOUVI_WebWidgetDevice_Detail_Rel_YOUVI_WebWidgetDevice_Deta~",
                table: "YOUVI_WebWidgetDevice_Detail_Rel",
                column: "YOUVI_WebWidgetDevice_Detail_GUID");

            // Same name and column as the key dropped at the top, now with Cascade: deleting a
            // YOUVI_Menu row also deletes its link rows.
            migrationBuilder.AddForeignKey(
                name: "YOUVI_MenuLoginLink_RelRight_FK",
                table: "YOUVI_MenuLoginLink_Rel",
                column: "YOUVI_Menu_GUID",
                principalTable: "YOUVI_Menu",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);

            // New name for the key dropped at the top, also with Cascade deletes on YOUVI_Menu.
            migrationBuilder.AddForeignKey(
                name: "AppModule-YOUVI_MenuLogin_Rel",
                table: "YOUVI_MenuLogin_Rel",
                column: "YOUVI_Menu_GUID",
                principalTable: "YOUVI_Menu",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);

            // The principal table YOUVI_WebWidgetDevice_Detail has to exist before Up runs, or
            // this step fails.
            migrationBuilder.AddForeignKey(
                name: "WebWidgetDevice_Detail_Rel_FK",
                table: "YOUVI_WebWidgetDevice_Detail_Rel",
                column: "YOUVI_WebWidgetDevice_Detail_GUID",
                principalTable: "YOUVI_WebWidgetDevice_Detail",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);

            // With this key and the one above both cascading, a link row is deleted when either
            // its device or its detail is deleted.
            migrationBuilder.AddForeignKey(
                name: "YOUVI_WebWidgetDevice_Detail_Rel_FK",
                table: "YOUVI_WebWidgetDevice_Detail_Rel",
                column: "WebWidgetDevice_GUID",
                principalTable: "YOUVI_WebWidgetDevice",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);

            // Cascade: deleting a device row deletes every alarm row that points at it, while
            // alarm rows holding NULL here are unaffected.
            migrationBuilder.AddForeignKey(
                name: "YOUVI_ObjectState_Alarm_Element_FK",
                table: "YOUVI_ObjectState_Alarm",
                column: "WebWidgetDevice_GUID",
                principalTable: "YOUVI_WebWidgetDevice",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);

            // The referencing table and its Style_GUID column are not added in Up, so they must
            // already be in place when this key is created.
            migrationBuilder.AddForeignKey(
                name: "ALARM_ELEMENT_STYLE-ALARM_ELEMENT__FK",
                table: "YOUVI_ObjectState_Alarm_Element_Rel",
                column: "YOUVI_ObjectState_Alarm_Element_Style_GUID",
                principalTable: "YOUVI_ObjectState_Alarm_Element_Style",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);

            // Deleting a device row likewise deletes the object-state object rows that reference
            // it.
            migrationBuilder.AddForeignKey(
                name: "YOUVI_ObjectState_Object_Element_FK",
                table: "YOUVI_ObjectState_Object",
                column: "WebWidgetDevice_GUID",
                principalTable: "YOUVI_WebWidgetDevice",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // All keys come off first, because the tables and columns they join are dropped below,
            // and a principal table cannot be dropped while a key still points at it.
            migrationBuilder.DropForeignKey(
                name: "YOUVI_MenuLoginLink_RelRight_FK",
                table: "YOUVI_MenuLoginLink_Rel");

            // Drops the key under the name Up gave it; the old name is restored at the end of
            // Down.
            migrationBuilder.DropForeignKey(
                name: "AppModule-YOUVI_MenuLogin_Rel",
                table: "YOUVI_MenuLogin_Rel");

            migrationBuilder.DropForeignKey(
                name: "WebWidgetDevice_Detail_Rel_FK",
                table: "YOUVI_WebWidgetDevice_Detail_Rel");

            migrationBuilder.DropForeignKey(
                name: "YOUVI_WebWidgetDevice_Detail_Rel_FK",
                table: "YOUVI_WebWidgetDevice_Detail_Rel");

            // The keys on the object and alarm tables reference YOUVI_WebWidgetDevice and must be
            // gone before that table is dropped.
            migrationBuilder.DropForeignKey(
                name: "YOUVI_ObjectState_Alarm_Element_FK",
                table: "YOUVI_ObjectState_Alarm");

            // Removing this key lets the style table be dropped below.
            migrationBuilder.DropForeignKey(
                name: "ALARM_ELEMENT_STYLE-ALARM_ELEMENT__FK",
                table: "YOUVI_ObjectState_Alarm_Element_Rel");

            migrationBuilder.DropForeignKey(
                name: "YOUVI_ObjectState_Object_Element_FK",
                table: "YOUVI_ObjectState_Object");

            // Safe to drop only after the style key above is gone.
            migrationBuilder.DropTable(
                name: "YOUVI_ObjectState_Alarm_Element_Style");

            // The link table is dropped before YOUVI_WebWidgetDevice, which it references.
            migrationBuilder.DropTable(
                name: "YOUVI_WebWidgetDevice_Detail_Rel");

            migrationBuilder.DropTable(
                name: "YOUVI_WebWidgetDevice");

            // The indexes on the added columns are removed before the columns themselves.
            migrationBuilder.DropIndex(
                name: "FK147-YOUVI_ObjectState_Object",
                table: "YOUVI_ObjectState_Object");

            migrationBuilder.DropIndex(
                name: "FK148-YOUVI_ObjectState_Alarm",
                table: "YOUVI_ObjectState_Alarm");

            // Dropping the columns discards any device references stored in them.
            migrationBuilder.DropColumn(
                name: "WebWidgetDevice_GUID",
                table: "YOUVI_ObjectState_Object");

            migrationBuilder.DropColumn(
                name: "WebWidgetDevice_GUID",
                table: "YOUVI_ObjectState_Alarm");

            // Restores the old config table, including its three references to the alarm element,
            // alarm type and value object tables.
            migrationBuilder.CreateTable(
                name: "YOUVI_WebWidget_Config",
                columns: table => new
                {
                    GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] Globally unique identifier eines Datensatzes"),
                    YOUVI_ObjectState_Type_Alarm_GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] FK auf YOUVI_ObjectState_Type_Alarm_GUID"),
                    BackgroundColor = table.Column<string>(type: "longtext", nullable: true, comment: "[ADD] Hintergrundfarbe"),
                    Enabled = table.Column<int>(type: "Boolean", nullable: false, defaultValueSql: "0", comment: "[ADD] Flag, ob Datensatz spezifiziert ist."),
                    ForegroundColor = table.Column<string>(type: "longtext", nullable: true, comment: "[ADD] Vordergrundfarbe"),
                    Name = table.Column<string>(type: "longtext", nullable: true, comment: "[ADD] Name des Web Widget Konfukrationseintrags"),
                    ObjectState_Alarm_Element_GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] FK auf YOUVI_ObjectState_Alarm_Element_GUID"),
                    ObjectState_Value_Object_GUID = table.Column<Guid>(type: "char(36)", nullable: false, comment: "[ADD] FK auf YOUVI_ObjectState_Value_Object_GUID"),
                    Specified = table.Column<int>(type: "Boolean", nullable: false, comment: "Flag, ob Datensatz spezifiziert ist.")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUVI_WebWidget_Config", x => x.GUID);
                    // Restrict blocks deleting an alarm element while a config row still
                    // references it.
                    table.ForeignKey(
                        name: "WebWidgetConfig-YOUVI_ObjectState_Alarm_Element_",
                        column: x => x.ObjectState_Alarm_Element_GUID,
                        principalTable: "YOUVI_ObjectState_Alarm_Element",
                        principalColumn: "GUID",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict also blocks deleting an alarm type that config rows still use.
                    table.ForeignKey(
                        name: "YOUVI_ObjectState_Type_Alarm-YOUVI_WebWidgetConfig",
                        column: x => x.YOUVI_ObjectState_Type_Alarm_GUID,
                        principalTable: "YOUVI_ObjectState_Type_Alarm",
                        principalColumn: "GUID",
                        onDelete: ReferentialAction.Restrict);
                    // The same Restrict rule applies to value objects referenced by config rows.
                    table.ForeignKey(
                        name: "YOUVI_ObjectState_Value_Object-YOUVI_WebWidgetConfig",
                        column: x => x.ObjectState_Value_Object_GUID,
                        principalTable: "YOUVI_ObjectState_Value_Object",
                        principalColumn: "GUID",
                        onDelete: ReferentialAction.Restrict);
                },
                comment: "[ADD] Tabelle, in der Web Widget Konfukrationeinträge gespeichert werden.");

            // These recreate indexes on YOUVI_ObjectState_Type_Alarm_GUID and
            // YOUVI_ObjectState_Type_Value_GUID, which Up dropped.
            migrationBuilder.CreateIndex(
                name: "FK145-YOUVI_ObjectState_Alarm",
                table: "YOUVI_ObjectState_Alarm",
                column: "YOUVI_ObjectState_Type_Alarm_GUID");

            migrationBuilder.CreateIndex(
                name: "FK145-YOUVI_ObjectState_Object",
                table: "YOUVI_ObjectState_Object",
                column: "YOUVI_ObjectState_Type_Alarm_GUID");

            migrationBuilder.CreateIndex(
                name: "FK146-YOUVI_ObjectState_Object",
                table: "YOUVI_ObjectState_Object",
                column: "YOUVI_ObjectState_Type_Value_GUID");

            // This index and the two after it back the config table's keys on its three reference
            // columns.
            migrationBuilder.CreateIndex(
                name: "Config_Element",
                table: "YOUVI_WebWidget_Config",
                column: "ObjectState_Alarm_Element_GUID");

            migrationBuilder.CreateIndex(
                name: "IX_YOUVI_WebWidget_Config_ObjectState_Value_Object_GUID",
                table: "YOUVI_WebWidget_Config",
                column: "ObjectState_Value_Object_GUID");

            migrationBuilder.CreateIndex(
                name: "YOUVI_ObjectState_Type_Alarm-YOUVI_WebWidgetConfig",
                table: "YOUVI_WebWidget_Config",
                column: "YOUVI_ObjectState_Type_Alarm_GUID");

            // Restores the menu keys to Restrict, so deleting a menu row fails while link rows
            // reference it; this works only because the Cascade versions were dropped at the top
            // of Down.
            migrationBuilder.AddForeignKey(
                name: "YOUVI_MenuLoginLink_RelRight_FK",
                table: "YOUVI_MenuLoginLink_Rel",
                column: "YOUVI_Menu_GUID",
                principalTable: "YOUVI_Menu",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Restrict);

            // Back under its old name, as before Up ran.
            migrationBuilder.AddForeignKey(
                name: "YOUVI_MenuLogin_RelMenu_FK",
                table: "YOUVI_MenuLogin_Rel",
                column: "YOUVI_Menu_GUID",
                principalTable: "YOUVI_Menu",
                principalColumn: "GUID",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
