/*
 * Migration that inserts one animation row, rewrites icon rows 0 and 1, and sets
 * guid_role_access_popup on eight roles_access_popups rows to one shared GUID string. Down deletes
 * the animation row and rewrites the two icon rows. It issues no statements for
 * roles_access_popups, so those GUIDs keep the values Up gave them after a rollback. The class is
 * partial: its [Migration] attribute and BuildTargetModel sit in the designer part, and EF orders
 * it by that attribute's id.
 */
#region Using Directives

using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#endregion

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class Animation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key 6 is supplied in the insert rather than left to the database, and Down
            // removes the row by that same key.
            migrationBuilder.InsertData(
                table: "animations",
                columns: new[] { "index_animation", "name_animation", "value_animation" },
                values: new object[] { 6, "Twinkle Star ", "twinkle_star" });

            // Row 0 gets an empty name and one instant for both created_at_icon and
            // modified_at_icon: 3016 ticks (301.6 µs) past the 934 ms part.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 0,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "", new DateTime(2024, 6, 22, 14, 2, 19, 934, DateTimeKind.Utc).AddTicks(3016), new DateTime(2024, 6, 22, 14, 2, 19, 934, DateTimeKind.Utc).AddTicks(3016) });

            // Only the name and timestamps differ from the values restored in Down.
            // modified_at_icon is a datetime and takes the row's new created time.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 1,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "eye-f1", new DateTime(2024, 6, 22, 14, 2, 19, 934, DateTimeKind.Utc).AddTicks(3045), new DateTime(2024, 6, 22, 14, 2, 19, 934, DateTimeKind.Utc).AddTicks(3045) });
           

            // This is the first of eight updates that write the same 36-character GUID text into
            // guid_role_access_popup. The keys touched are 1 to 5, 8, 9 and 11, so keys 6, 7 and
            // 10 are not updated.
            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 1,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");

            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 2,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");

            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 3,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");

            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 4,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");

            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 5,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");
           

            // Keys 6 and 7 are passed over between the update above and this one.
            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 8,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");

            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 9,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");
            

            // This is the last GUID update; key 10 is passed over before it.
            migrationBuilder.UpdateData(
                table: "roles_access_popups",
                keyColumn: "index_role_access_popup",
                keyValue: 11,
                column: "guid_role_access_popup",
                value: "9ee46d43-51fa-475d-ac88-6943421597e8");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Runs first in Down and removes the animation row Up inserted, matched by
            // index_animation 6.
            migrationBuilder.DeleteData(
                table: "animations",
                keyColumn: "index_animation",
                keyValue: 6);

            // Rolling back keeps the empty name on row 0 and only restores the earlier timestamps
            // (modified_at_icon as the target model's seed data holds it).
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 0,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "", new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7569), new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7589) });

            // Row 1 gets back the name "eye-f", with created_at_icon and modified_at_icon set to
            // one earlier instant. This matches the second seed row in the designer part's
            // BuildTargetModel.
            migrationBuilder.UpdateData(
                table: "icons",
                keyColumn: "index_icon",
                keyValue: 1,
                columns: new[] { "name_icon", "created_at_icon", "modified_at_icon" },
                values: new object[] { "eye-f", new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604), new DateTime(2024, 6, 6, 13, 39, 1, 512, DateTimeKind.Utc).AddTicks(7604) });
           
            
        }
    }
}
