/*
 * Creates the system_settings key/value table, indexes its integer value column, and seeds fifteen
 * release-feature rows. Up then rewrites key1 on four rows to the same value, and Down reverses
 * everything by dropping the table. Entity Framework Core applies Up and Down in the order given
 * by the identifier in the Migration attribute.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210326103017_PopulateReleaseKeySettings")]
    public partial class PopulateReleaseKeySettings : Migration
    {
        
        /// <summary>
        /// Steps run in sequence: the table must exist before the index, the inserts and the
        /// updates can reference it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row is one setting addressed by key1 and key2, with key3 typed as a MySQL ENUM.
            // At most one of the three nullable value columns is meant to carry the payload. The
            // IdentityColumn strategy makes id auto-increment when an insert leaves it unset.
            migrationBuilder.CreateTable(
                name: "system_settings",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    key1 = table.Column<string>(maxLength: 32, nullable: false),
                    key2 = table.Column<string>(maxLength: 32, nullable: false),
                    key3 = table.Column<short>(type: "ENUM('Integer','String','Double','Boolean')", nullable: false),
                    value_string = table.Column<string>(maxLength: 255, nullable: true),
                    value_double = table.Column<double>(nullable: true),
                    value_integer = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // Only id is constrained here, so duplicate key1/key2 pairs are accepted, as
                    // the seed rows below show.
                    table.PrimaryKey("PK_system_settings", x => x.id);
                });

            // This is a plain, non-unique index, so many rows may share a value_integer, including
            // null.
            migrationBuilder.CreateIndex(
                name: "IX_system_settings_value_integer",
                table: "system_settings",
                columns: new[] { "value_integer" });
            
            // Ids 1 to 15 are given explicitly, so they bypass auto-increment. All rows share key1
            // and key2 "key_release" and differ only by value_string, which keeps them distinct.
            // For example, id 3 holds "functions_pro", and its double and integer columns stay
            // null.
            migrationBuilder.InsertData(
                table: "system_settings",
                columns: new[] { "id", "key1", "key2", "key3", "value_double", "value_integer", "value_string" },
                values: new object[,]
                {
                    { 1, "key_release", "key_release", (short)1, null, null, "functions_base" },
                    { 2, "key_release", "key_release", (short)1, null, null, "functions_plus" },
                    { 3, "key_release", "key_release", (short)1, null, null, "functions_pro" },
                    { 4, "key_release", "key_release", (short)1, null, null, "functions_flespi(standard)" },
                    { 5, "key_release", "key_release", (short)1, null, null, "functions_flespi(autarky)" },
                    { 6, "key_release", "key_release", (short)1, null, null, "functions_analytical" },
                    { 7, "key_release", "key_release", (short)1, null, null, "functions_xcontrol_base" },
                    { 8, "key_release", "key_release", (short)1, null, null, "functions_xcontrol_pro" },
                    { 9, "key_release", "key_release", (short)1, null, null, "functions_xcontrol_plus" },
                    { 10, "key_release", "key_release", (short)1, null, null, "functions_xcontrol_mobile_app" },
                    { 11, "key_release", "key_release", (short)1, null, null, "functions_po_smart_alerts" },
                    { 12, "key_release", "key_release", (short)1, null, null, "functions_po_energy_management" },
                    { 13, "key_release", "key_release", (short)1, null, null, "functions_po_smart_apartment_management" },
                    { 14, "key_release", "key_release", (short)1, null, null, "functions_ha" },
                    { 15, "key_release", "key_release", (short)1, null, null, "functions_xcontrol_mqtt_integration" }
                });

            // Each UpdateData targets one row by primary key and sets only key1, leaving the other
            // columns unchanged; the same pattern repeats for ids 37, 38 and 39.
            migrationBuilder.UpdateData(
                    table: "system_settings",
                    keyColumn: "id",
                    keyValue: 24,
                    column: "key1",
                    value: "telegram_gui_properties");

            migrationBuilder.UpdateData(
                table: "system_settings",
                keyColumn: "id",
                keyValue: 37,
                column: "key1",
                value: "telegram_gui_properties");
            
            migrationBuilder.UpdateData(
                table: "system_settings",
                keyColumn: "id",
                keyValue: 38,
                column: "key1",
                value: "telegram_gui_properties");
            
            migrationBuilder.UpdateData(
                table: "system_settings",
                keyColumn: "id",
                keyValue: 39,
                column: "key1",
                value: "telegram_gui_properties");
            
        }

        /// <summary>
        /// Down only drops the table, which also removes the index and every row that Up wrote.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index and data need no separate removal, because dropping the table discards
            // them.
            migrationBuilder.DropTable(
                name: "system_settings");
        }
    }
}
